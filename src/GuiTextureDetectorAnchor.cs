/*
 * Makes the GUITexture square, with each side x_scale percent of two thirds of width plus height,
 * places it by percent and raises it in portrait.
 */
using UnityEngine;

public class GuiTextureDetectorAnchor : MonoBehaviour {
public float x_position;
public float y_position;
public int x_scale;
public int y_scale;
public float y_detector;

void Awake() {
if (Screen.width < Screen.height){
// This is integer math, so a height of 1920 gives 8, which adds 0.08 to y.
y_detector = (Screen.height*90) / 20000;	
}
GetComponent<GUITexture>().pixelInset = new Rect(0, 0, ((Screen.width+Screen.height)*2/3*x_scale)/100, ((Screen.width+Screen.height)*2/3*x_scale)/100);
Vector3 position = transform.position;
position.x = x_position/100; 
position.y = y_position/100 + y_detector/100;
transform.position = position;
}
}
