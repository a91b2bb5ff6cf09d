using System;
using UnityEngine;
using System.Collections;

public partial class VirtualPet : MonoBehaviour
{
	IEnumerator say_want_food()
	{
		 if(one_say_buy_me == 0)
		 {
		 	one_say_buy_me = 1;
             StartCoroutine(say_to_me("ineed.wav"));
		 	yield return new WaitForSeconds(2);
		 	StartCoroutine(say_to_me("youare.wav"));
		 	yield return new WaitForSeconds(2);
		 	StartCoroutine(say_to_me("poor.wav"));
		 	yield return new WaitForSeconds(2);
		 	StartCoroutine(say_to_me("ineed.wav"));
		 	yield return new WaitForSeconds(2);
		 	StartCoroutine(say_to_me("ineed.wav"));
		 	yield return new WaitForSeconds(7);
		 	one_say_buy_me = 0;
		 }
	}
	IEnumerator buy_me_game()
	{
		if(durationInstall.Days > 9999)
		{
		 yield return new WaitForSeconds(60);
		 StartCoroutine(say_to_me("youare.wav"));
		 yield return new WaitForSeconds(2);
		 StartCoroutine(say_to_me("poor.wav"));
		 yield return new WaitForSeconds(2);
		 menu_buy_me = 1;
		 yield return new WaitForSeconds(20);
		 menu_buy_me = 0;
		 yield return new WaitForSeconds(60);
		 StartCoroutine(say_to_me("youare.wav"));
		 yield return new WaitForSeconds(2);
		 StartCoroutine(say_to_me("poor.wav"));
		 yield return new WaitForSeconds(2);
		 menu_buy_me = 1;
		 yield return new WaitForSeconds(20);
		 menu_buy_me = 0;
		 yield return new WaitForSeconds(60);
		 StartCoroutine(say_to_me("youare.wav"));
		 yield return new WaitForSeconds(2);
		 StartCoroutine(say_to_me("poor.wav"));
		 yield return new WaitForSeconds(2);
		 menu_buy_me = 1;
		 yield return new WaitForSeconds(20);
		 menu_buy_me = 0;
		}
	}
	IEnumerator sssss()
	{
		int z = UnityEngine.Random.Range(1,6);
		if(z == 1) StartCoroutine(one_shit());
		if(z == 2) {
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2);
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2);
		}
		if(z == 3) {
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2);
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2);
			StartCoroutine(one_shit());
		}
		if(z == 4) {
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2);
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2);
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2);
			StartCoroutine(one_shit());
		}
		if(z == 5) {
			StartCoroutine(one_shit());
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2);
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2);
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2);
			StartCoroutine(one_shit());
		}
	}
	IEnumerator Sick()
	{
		health = 0;
		hack_save();
		PlayerPrefs.SetInt ("health", health);
		hack_save();
		GameObject.Find("GUI_Health").GetComponent<GUIText>().text = string.Empty + health;
		StartCoroutine(say_to_me("ofuck.wav"));
		yield return new WaitForSeconds(2);
		StartCoroutine(say_to_me("youare.wav"));
		yield return new WaitForSeconds(2);
		 StartCoroutine(say_to_me("stupid.wav"));
		yield return new WaitForSeconds(2);
		yield return new WaitForSeconds(3);
	    StartCoroutine(say_to_me("im.wav"));
		yield return new WaitForSeconds(2);
		 StartCoroutine(say_to_me("sick.wav"));
		yield return new WaitForSeconds(2);
	}
	IEnumerator carre_pou()
	{
		if(time_play == 0)
		{
			time_play = 1;
			yield return new WaitForSeconds(60);
			time_carre_pou += 1;
			hack_save();
			time_play = 0;
		}
		if(TimeNow.Day != wczoraj)
		{
			if(health > 90 && play > 90 && food > 90 && energy > 90)
			{	
				wczoraj = TimeNow.Day;
				PlayerPrefs.SetInt("wczoraj",TimeNow.Day);
				level += 1;
				hack_save();
				message = "+1 LEVEL";
				GetComponent<AudioSource>().PlayOneShot(bell, 1/GetComponent<AudioSource>().volume);
				Destroy_Sciana();
			}
		}
	}
}
