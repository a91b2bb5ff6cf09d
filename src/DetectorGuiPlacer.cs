/*
 * Makes a square GUITexture sized from x_scale and the sum of screen width and height, then
 * positions it by percent. It is raised by y_detector in portrait and lowered by FHD_move on
 * screens wider than 900 pixels.
 */
using UnityEngine;

public class DetectorGuiPlacer : MonoBehaviour {
public float x_position;
public float y_position;
public int x_scale;
public int y_scale;
public float y_detector;
public float FHD_move;
void Start() {
if (Screen.width > 900)
{
// A width of 1920 gives 1920 * 0.002 / 64 = 0.06 of downward shift.
FHD_move = Screen.width*0.002f/64;	
}

if (Screen.width < Screen.height){
y_detector = (Screen.height*90) / 20000;	
}

GetComponent<GUITexture>().pixelInset = new Rect(0, 0, ((Screen.width+Screen.height)*2/3*x_scale)/100, ((Screen.width+Screen.height)*2/3*x_scale)/100);
Vector3 position = transform.position;
position.x = x_position/100; 
position.y = y_position/100 + y_detector/100 - FHD_move;
transform.position = position;
}
}
