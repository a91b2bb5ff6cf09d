/*
 * Looks up a GoogleMobileAdsDemoScript on the same object at Awake, then after 12 seconds loads
 * the scene with build index 1.
 */
using UnityEngine;
using System.Collections;

public class LoadFirstLevel : MonoBehaviour {
	public GoogleMobileAdsDemoScript admob;
	
	void Awake () {
	    admob = (GoogleMobileAdsDemoScript)
        this.gameObject.GetComponent(
            typeof(GoogleMobileAdsDemoScript));
	}	
	
	IEnumerator Start () {
	yield return new WaitForSeconds(12);
	
	Application.LoadLevel(1);
    }
	
	void Update () {
	}

}
