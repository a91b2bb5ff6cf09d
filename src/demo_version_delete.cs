using System;
using UnityEngine;

[System.Serializable]
public class demo_version_delete : MonoBehaviour
{
	public int demo;

    public demo_version_delete()
    {	}
	public void Start()
	{
		demo = PlayerPrefs.GetInt ("demo");
		if (demo == 1) {
			GameObject.Destroy (this.gameObject);
		}
	}
}
