/*
 * On single-core devices, destroys its own game object as soon as it wakes.
 */
using UnityEngine;

public class On_1Core_delete : MonoBehaviour {
	void Awake () {
	if(SystemInfo.processorCount == 1)
	DestroyObject(gameObject);
	}
}
