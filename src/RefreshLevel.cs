/*
 * Reloads the scene with build index 0 as soon as this component starts.
 */
using UnityEngine;

public class RefreshLevel : MonoBehaviour {
	void Start () {
	//Refresh
	Application.LoadLevel(0);	
    }
}
