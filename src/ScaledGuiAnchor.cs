/*
 * On Awake, sizes the GUITexture to x_scale and y_scale percent of the screen width and height,
 * and sets its position from percentage fields.
 */
using UnityEngine;

public class ScaledGuiAnchor : MonoBehaviour {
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
