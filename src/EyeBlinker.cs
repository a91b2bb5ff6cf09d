/*
 * Blinks a pair of eye objects at random intervals and gives four attached renderers one shared
 * random color. Update launches Blink every frame, and the shared one flag lets only one blink run
 * at a time while the extra calls exit at once. Blinking happens only when the device reports more
 * than one processor.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class EyeBlinker : MonoBehaviour
{
public GameObject LeftEye;
public GameObject RightEye;
public Transform Shit1;
public Transform Shit2;
public Transform Shit3;
public Transform Shit4;
public bool one;
public int cores;
public Vector4  color;
public Transform myTransform;
public GameObject smell_shit;
public int launght_random;
public bool one_sound;

	public EyeBlinker()
	{
		// Both flags start true so that the first Blink call can go ahead.
		one = true;
		one_sound = true;
	}

    public void Awake()
    {
		this.cores = SystemInfo.processorCount;
		this.myTransform = this.transform;
		// Random RGB values between 0 and 1 with alpha 0, and all four materials get the same
		// value.
		this.color = new Vector4( UnityEngine.Random.Range(0f, 1f), UnityEngine.Random.Range(0f, 1f), UnityEngine.Random.Range(0f, 1f), 0);
		this.Shit1.GetComponent<Renderer>().material.color = this.color;
		this.Shit2.GetComponent<Renderer>().material.color = this.color;
		this.Shit3.GetComponent<Renderer>().material.color = this.color;
		this.Shit4.GetComponent<Renderer>().material.color = this.color;
	}

    public void Start()
    {	}

    public void Update()
    {
		this.StartCoroutine(this.Blink());
	}

    public IEnumerator Blink()
    {
		// While one is false, Blink returns without changing anything.
		if (this.cores > 1 && this.one)
		{
			this.one = false;
			// Halving the y scale closes each eye, so a scale of 1.0 becomes 0.5, and after 0.2
			// seconds doubling it restores 1.0.
			float  leftClosed = this.LeftEye.transform.localScale.y / 2;
			Vector3  leftScale = this.LeftEye.transform.localScale;
			leftScale.y = leftClosed;
			this.LeftEye.transform.localScale = leftScale;
			float  rightClosed = this.RightEye.transform.localScale.y / 2;
			Vector3  rightScale = this.RightEye.transform.localScale;
			rightScale.y = rightClosed;
			this.RightEye.transform.localScale = rightScale;
			yield return new WaitForSeconds(0.2f);
			float  leftOpen = this.LeftEye.transform.localScale.y * 2;
			Vector3  leftOpenScale = this.LeftEye.transform.localScale;
			leftOpenScale.y = leftOpen;
			this.LeftEye.transform.localScale = leftOpenScale;
			float  rightOpen = this.RightEye.transform.localScale.y * 2;
			Vector3  rightOpenScale = this.RightEye.transform.localScale;
			rightOpenScale.y = rightOpen;
			this.RightEye.transform.localScale = rightOpenScale;
			yield return new WaitForSeconds(UnityEngine.Random.Range(0.3f, 1.5f));
			this.one = true;
		}
	}
}
