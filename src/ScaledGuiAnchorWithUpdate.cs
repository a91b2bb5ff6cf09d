/*
 * Sizes the GUITexture on Awake to integer percentages of screen width and height, then sets x and
 * y from the percent fields divided by 100.
 */
using UnityEngine;

public class ScaledGuiAnchorWithUpdate : MonoBehaviour {
public float x_position;
public float y_position;
public int x_scale;
public int y_scale;
void Awake () {
GetComponent<GUITexture>().pixelInset = new Rect(0, 0, (Screen.width*x_scale)/100, (Screen.height*y_scale)/100);
Vector3 position = transform.position;
position.x = x_position/100; 
position.y = y_position/100;
transform.position = position;
}
void Update () {

}
}
