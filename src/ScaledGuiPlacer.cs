/*
 * On Awake, sizes the GUITexture by integer percent of the screen, so a width of 1280 at 15
 * percent gives 192, then places it by percent.
 */
using UnityEngine;

public class ScaledGuiPlacer : MonoBehaviour {
public float x_position;
public float y_position;
public int x_scale;
public int y_scale;
void Awake() {
GetComponent<GUITexture>().pixelInset = new Rect(0, 0, (Screen.width*x_scale)/100, (Screen.height*y_scale)/100);
Vector3 position = transform.position;
position.x = x_position/100; 
position.y = y_position/100;
transform.position = position;
}
}
