/*
 * In Start rather than Awake, sizes the GUITexture to x_scale and y_scale percent of the screen
 * and places it at x_position and y_position percent.
 */
using UnityEngine;

public class ScaledGuiStartPlacer : MonoBehaviour {
public float x_position;
public float y_position;
public int x_scale;
public int y_scale;
void Start () {
GetComponent<GUITexture>().pixelInset = new Rect(0, 0, (Screen.width*x_scale)/100, (Screen.height*y_scale)/100);
Vector3 position = transform.position;
position.x = x_position/100; 
position.y = y_position/100;
transform.position = position;
}

void Update () {

}
}
