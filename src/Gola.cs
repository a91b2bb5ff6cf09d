/*
 * Adds 5 to money on each controller hit with a Basketball-tagged object and writes the total into
 * the GUI_Money text.
 */
using UnityEngine;

public class Gola : MonoBehaviour {
    public int money = 0;
 void OnControllerColliderHit(ControllerColliderHit hit2)  {
          if (hit2.gameObject.tag == "Basketball")
		  {
		  money += 5;
		  GameObject.Find("GUI_Money").GetComponent<GUIText>().text = "gh" + money;
		  }
		  
 }
}
