/*
 * Removes this object at start when the stored demo preference equals 1.
 */
using System;
using UnityEngine;

[System.Serializable]
public class demo_version_delete : MonoBehaviour
{
	public int demo;

	public void Start()
	{
		demo = PlayerPrefs.GetInt ("demo");
		if (demo == 1) {
			GameObject.Destroy (this.gameObject);
		}
	}
}
