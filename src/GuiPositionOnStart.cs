/*
 * At Start, sets the object's x and y to x_position and y_position divided by 100.
 */
using UnityEngine;

public class GuiPositionOnStart : MonoBehaviour {
public float x_position;
public float y_position;

void Start() {
Vector3 position = transform.position;
position.x = x_position/100; 
position.y = y_position/100;
transform.position = position;
}
}
