/*
 * Removes this object when the demo preference is 0, which includes a missing key.
 */
using System;
using UnityEngine;

[System.Serializable]
public class full_version_only : MonoBehaviour
{
	public int demo;

	public void Start()
	{
		demo = PlayerPrefs.GetInt ("demo");
		if (demo == 0) {
			GameObject.Destroy (this.gameObject);
		}
	}
}
