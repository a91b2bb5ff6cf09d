/*
 * Holds the pet's actions: switching renderers and lights found by object name, capping and
 * banding the needs values, repositioning the pet and the ball, and timed coroutines. Most
 * coroutines are gated by a boolean field that they clear on entry and set again after their last
 * wait, so a second start while one runs does nothing instead of queueing. Changes to needs and
 * money are followed by hack_save. Lookups by GameObject.Find run on every call, so they see only
 * active objects with those exact names, and a missing one throws at GetComponent.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class VirtualPet : MonoBehaviour
{
/// <summary>
/// Shows all three parts of this hat at once; czapka10_off hides the same three, so both lists must
/// name the same objects.
/// </summary>
public virtual void czapka10_on()
{
	GameObject.Find("Czapka10-1").GetComponent<Renderer>().enabled = true;
	GameObject.Find("Czapka10-2").GetComponent<Renderer>().enabled = true;
	GameObject.Find("Czapka10-3").GetComponent<Renderer>().enabled = true;
}

public virtual void czapka10_off()
{
	GameObject.Find("Czapka10-1").GetComponent<Renderer>().enabled = false;
	GameObject.Find("Czapka10-2").GetComponent<Renderer>().enabled = false;
	GameObject.Find("Czapka10-3").GetComponent<Renderer>().enabled = false;
}

public virtual void okular_on()
{
	GameObject.Find("Okular").GetComponent<Renderer>().enabled = true;
	GameObject.Find("Okular-wisi").GetComponent<Renderer>().enabled = true;
}

public virtual void okular_off()
{
	GameObject.Find("Okular").GetComponent<Renderer>().enabled = false;
	GameObject.Find("Okular-wisi").GetComponent<Renderer>().enabled = false;
}

public virtual void okulary_on()
{
	GameObject.Find("Okular2").GetComponent<Renderer>().enabled = true;
	GameObject.Find("Okular1").GetComponent<Renderer>().enabled = true;
}

public virtual void okulary_off()
{
	GameObject.Find("Okular2").GetComponent<Renderer>().enabled = false;
	GameObject.Find("Okular1").GetComponent<Renderer>().enabled = false;
}

public virtual void okularyR_on()
{
	GameObject.Find("OkularR2").GetComponent<Renderer>().enabled = true;
	GameObject.Find("OkularR1").GetComponent<Renderer>().enabled = true;
}

public virtual void okularyR_off()
{
	GameObject.Find("OkularR2").GetComponent<Renderer>().enabled = false;
	GameObject.Find("OkularR1").GetComponent<Renderer>().enabled = false;
}

/// <summary>
/// Eight separate objects make up this item, and each is switched on individually.
/// </summary>
public virtual void rzesy_on()
{
	GameObject.Find("rzes1").GetComponent<Renderer>().enabled = true;
	GameObject.Find("rzes2").GetComponent<Renderer>().enabled = true;
	GameObject.Find("rzes3").GetComponent<Renderer>().enabled = true;
	GameObject.Find("rzes4").GetComponent<Renderer>().enabled = true;
	GameObject.Find("rzes5").GetComponent<Renderer>().enabled = true;
	GameObject.Find("rzes6").GetComponent<Renderer>().enabled = true;
	GameObject.Find("rzes7").GetComponent<Renderer>().enabled = true;
	GameObject.Find("rzes8").GetComponent<Renderer>().enabled = true;
}

public virtual void rzesy_off()
{
	GameObject.Find("rzes1").GetComponent<Renderer>().enabled = false;
	GameObject.Find("rzes2").GetComponent<Renderer>().enabled = false;
	GameObject.Find("rzes3").GetComponent<Renderer>().enabled = false;
	GameObject.Find("rzes4").GetComponent<Renderer>().enabled = false;
	GameObject.Find("rzes5").GetComponent<Renderer>().enabled = false;
	GameObject.Find("rzes6").GetComponent<Renderer>().enabled = false;
	GameObject.Find("rzes7").GetComponent<Renderer>().enabled = false;
	GameObject.Find("rzes8").GetComponent<Renderer>().enabled = false;
}

public virtual void wasik_on()
{
	GameObject.Find("Wasik").GetComponent<Renderer>().enabled = true;
}

public virtual void wasik_off()
{
	GameObject.Find("Wasik").GetComponent<Renderer>().enabled = false;
}

/// <summary>
/// Waits a whole number of seconds from 30 to 119, since the integer Range excludes its upper
/// bound, then starts one_shit without waiting for it and reopens the gate.
/// </summary>
public virtual IEnumerator Fart()
{
	if (oneSayFart)
	{
		oneSayFart = false;
		yield return new WaitForSeconds(UnityEngine.Random.Range(30, 120));
		StartCoroutine(one_shit());
		oneSayFart = true;
	}
}

/// <summary>
/// Both branches lift the pet 0.9 units, spawn objectToSpawn at PlaceSpawn and, after the waits,
/// take 3 food and save; the voiced branch takes 3 seconds in all, the silent one 1.
/// </summary>
public virtual IEnumerator one_shit()
{
	if (can_speak_now)
	{
	StartCoroutine(say_to_me("fart.wav"));
	PetTransform.position = new Vector3(PetTransform.position.x, PetTransform.position.y + 0.9f, PetTransform.position.z);
	Instantiate(objectToSpawn, PlaceSpawn.transform.position, Quaternion.identity);
	yield return new WaitForSeconds(1);
	StartCoroutine(say_to_me("ofuck.wav"));
	yield return new WaitForSeconds(2);
	food -= 3;
	hack_save();
	}
	else
	{
			PetTransform.position = new Vector3(PetTransform.position.x, PetTransform.position.y + 0.9f, PetTransform.position.z);
		Instantiate(objectToSpawn, PlaceSpawn.transform.position, Quaternion.identity);
		yield return new WaitForSeconds(1);
		food -= 3;
		hack_save();
	}
}

/// <summary>
/// Plays no.wav and keeps oneSayNo closed for 2 seconds, so repeated refusals within that time stay
/// silent.
/// </summary>
public virtual IEnumerator SayNo()
{
	if (oneSayNo)
	{
		oneSayNo = false;
		StartCoroutine(say_to_me("no.wav"));
		yield return new WaitForSeconds(2);
		oneSayNo = true;
	}
}

/// <summary>
/// Plays two clips one second apart and keeps the gate closed 3 seconds in total.
/// </summary>
public virtual IEnumerator SayPoor()
{
	if (oneSayPoor)
	{
		oneSayPoor = false;
		StartCoroutine(say_to_me("im.wav"));
		yield return new WaitForSeconds(1);
		StartCoroutine(say_to_me("poor.wav"));
		yield return new WaitForSeconds(2);
		oneSayPoor = true;
	}
}

/// <summary>
/// Flips each of the fifteen lights on its own, so lights in mixed states stay mixed but inverted;
/// a second call within 3 seconds does nothing.
/// </summary>
public virtual IEnumerator ToggleLights()
{
	if (SwitchOn)
	{
		SwitchOn = false;
		Pointlight1.GetComponent<Light>().enabled = !Pointlight1.GetComponent<Light>().enabled;
		Pointlight2.GetComponent<Light>().enabled = !Pointlight2.GetComponent<Light>().enabled;
		Pointlight3.GetComponent<Light>().enabled = !Pointlight3.GetComponent<Light>().enabled;
		Pointlight4.GetComponent<Light>().enabled = !Pointlight4.GetComponent<Light>().enabled;
		Pointlight5.GetComponent<Light>().enabled = !Pointlight5.GetComponent<Light>().enabled;
		Pointlight6.GetComponent<Light>().enabled = !Pointlight6.GetComponent<Light>().enabled;
		Pointlight7.GetComponent<Light>().enabled = !Pointlight7.GetComponent<Light>().enabled;
		Pointlight8.GetComponent<Light>().enabled = !Pointlight8.GetComponent<Light>().enabled;
		Pointlight9.GetComponent<Light>().enabled = !Pointlight9.GetComponent<Light>().enabled;
		Pointlight10.GetComponent<Light>().enabled = !Pointlight10.GetComponent<Light>().enabled;
		Pointlight11.GetComponent<Light>().enabled = !Pointlight11.GetComponent<Light>().enabled;
		Pointlight12.GetComponent<Light>().enabled = !Pointlight12.GetComponent<Light>().enabled;
		Pointlight13.GetComponent<Light>().enabled = !Pointlight13.GetComponent<Light>().enabled;
		Pointlight14.GetComponent<Light>().enabled = !Pointlight14.GetComponent<Light>().enabled;
		Pointlight15.GetComponent<Light>().enabled = !Pointlight15.GetComponent<Light>().enabled;
		yield return new WaitForSeconds(3);
		SwitchOn = true;
	}	
}

/// <summary>
/// Unlike ToggleLights this forces every light to one state and has no lockout.
/// </summary>
public virtual void Wlacznik_on()
{
	Pointlight1.GetComponent<Light>().enabled = true;
	Pointlight2.GetComponent<Light>().enabled = true;
	Pointlight3.GetComponent<Light>().enabled = true;
	Pointlight4.GetComponent<Light>().enabled = true;
	Pointlight5.GetComponent<Light>().enabled = true;
	Pointlight6.GetComponent<Light>().enabled = true;
	Pointlight7.GetComponent<Light>().enabled = true;
	Pointlight8.GetComponent<Light>().enabled = true;
	Pointlight9.GetComponent<Light>().enabled = true;
	Pointlight10.GetComponent<Light>().enabled = true;
	Pointlight11.GetComponent<Light>().enabled = true;
	Pointlight12.GetComponent<Light>().enabled = true;
	Pointlight13.GetComponent<Light>().enabled = true;
	Pointlight14.GetComponent<Light>().enabled = true;
	Pointlight15.GetComponent<Light>().enabled = true;
}

public virtual void Wlacznik_off()
{
	Pointlight1.GetComponent<Light>().enabled = false;
	Pointlight2.GetComponent<Light>().enabled = false;
	Pointlight3.GetComponent<Light>().enabled = false;
	Pointlight4.GetComponent<Light>().enabled = false;
	Pointlight5.GetComponent<Light>().enabled = false;
	Pointlight6.GetComponent<Light>().enabled = false;
	Pointlight7.GetComponent<Light>().enabled = false;
	Pointlight8.GetComponent<Light>().enabled = false;
	Pointlight9.GetComponent<Light>().enabled = false;
	Pointlight10.GetComponent<Light>().enabled = false;
	Pointlight11.GetComponent<Light>().enabled = false;
	Pointlight12.GetComponent<Light>().enabled = false;
	Pointlight13.GetComponent<Light>().enabled = false;
	Pointlight14.GetComponent<Light>().enabled = false;
	Pointlight15.GetComponent<Light>().enabled = false;
}

/// <summary>
/// The points are added at once and saved after the delay; a call while the gate is closed is
/// dropped, so play_add(3, 1) twice within a second adds only 3.
/// </summary>
public virtual IEnumerator play_add(int play_point, int play_time_delay)
{
	if(play_one)
	{
		play_one = false;
	play += play_point;
	yield return new WaitForSeconds(play_time_delay);
	hack_save();
	play_one = true;
	}
}

/// <summary>
/// Same pattern as play_add, applied to energy and its own energy_one gate.
/// </summary>
public virtual IEnumerator energy_add(int energy_point, int energy_time_delay)
{
	if(energy_one)
	{
		energy_one = false;
	energy += energy_point;
	yield return new WaitForSeconds(energy_time_delay);
	hack_save();
	energy_one = true;
	}
}

/// <summary>
/// Plays on the ball's AudioSource but divides the volume by this object's AudioSource volume:
/// volume 1 with an own volume of 0.5 plays at scale 2.
/// </summary>
public virtual IEnumerator OneSound(AudioClip clip,float volume, float time_sound)
{
	if (one_sound_on)
	{
		one_sound_on = false;
			ball.GetComponent<AudioSource>().PlayOneShot(clip, volume/GetComponent<AudioSource>().volume);
		yield return new WaitForSeconds(time_sound);
			one_sound_on = true;
	}
}

public virtual IEnumerator learn_word(string file)
{
	// Set before the gate check, so even a call that is refused changes pstrFilename.
	pstrFilename = Application.temporaryCachePath + "/" + file;
	if (MicEnabled)
	{
		MicEnabled = false;
		float time = 2.5f;
		float speed = 1;
		GameObject.Find("Tablica-say").GetComponent<Renderer>().enabled = true;
		// The length argument truncates 2.5 to 2, so the clip holds 2 seconds while the wait below
		// lasts 2.5.
		GetComponent<AudioSource>().clip = Microphone.Start(null, false, (int) time, pintOutputRate);
		// say_word -1 and menu_school false mark the recording window; both are restored right
		// after the wait.
		say_word = -1;
		menu_school = false;
		yield return new WaitForSeconds(time);
		say_word = 1;
		menu_school = true;
		GetComponent<AudioSource>().pitch = speed;
		GetComponent<AudioSource>().Play();
		// Playback and StartWriting begin in the same frame, and pbooOutput is raised after
		// writing has started.
		StartWriting(pstrFilename);
		pbooOutput = true;
		GameObject.Find("Tablica-say").GetComponent<Renderer>().enabled = false;
		int i;
		// Eight cycles of raising and lowering Jezyk, 0.2 seconds each, animate for 1.6 seconds
		// before the microphone gate reopens.
		for(i = 0; i < 8; i++)
		{
		GameObject.Find("Jezyk").transform.localScale = new Vector3 (GameObject.Find("Jezyk").transform.localScale.x, 0.1906909f, GameObject.Find("Jezyk").transform.localScale.z);
				yield return new WaitForSeconds(0.1f);
		GameObject.Find("Jezyk").transform.localScale = new Vector3 (GameObject.Find("Jezyk").transform.localScale.x, 0.10487f, GameObject.Find("Jezyk").transform.localScale.z);
				yield return new WaitForSeconds(0.1f);
			
		}
		MicEnabled = true;
	}
}

public virtual IEnumerator speak()
{
	if (can_speak)
	{
		can_speak = false;
			// Integer Range gives 1 to 4, one per branch below, and each branch plays two clips
			// one second apart.
			speak_random = UnityEngine.Random.Range(1, 5);
		if(one_speak)
		{
			one_speak = false;
			if(speak_random == 1)
			{
				StartCoroutine(say_to_me("im.wav"));
				yield return new WaitForSeconds(1);
				StartCoroutine(say_to_me("hungry.wav"));
				yield return new WaitForSeconds(1);
				one_speak = true;
			}
			if(speak_random == 2)
			{
				StartCoroutine(say_to_me("youare.wav"));
				yield return new WaitForSeconds(1);
				StartCoroutine(say_to_me("stupid.wav"));
				yield return new WaitForSeconds(1);
				one_speak = true;
			}
			if(speak_random == 3)
			{
				StartCoroutine(say_to_me("im.wav"));
				yield return new WaitForSeconds(1);
				StartCoroutine(say_to_me("boring.wav"));
				yield return new WaitForSeconds(1);
				one_speak = true;
			}
			if(speak_random == 4)
			{
				StartCoroutine(say_to_me("im.wav"));
				yield return new WaitForSeconds(1);
				StartCoroutine(say_to_me("sick.wav"));
				yield return new WaitForSeconds(1);
				one_speak = true;
			}
			can_speak = true;
		}
	}
}

/// <summary>
/// Shows only the items whose flag is 1; items not owned are left as they are, not hidden.
/// </summary>
public virtual void wear_me()
{
	if(I_have_czapka == 1)
	{
		czapka_on();
	}
	if(I_have_czapka2 == 1)
	{
		czapka2_on();
	}
	if(I_have_czapka3 == 1)
	{
		czapka3_on();
	}
	if(I_have_czapka4 == 1)
	{
		czapka4_on();
	}
	if(I_have_czapka5 == 1)
	{
		czapka5_on();
	}
	if(I_have_czapka6 == 1)
	{
		czapka6_on();
	}
	if(I_have_czapka7 == 1)
	{
		czapka7_on();
	}
	if(I_have_czapka8 == 1)
	{
		czapka8_on();
	}
	if(I_have_czapka9 == 1)
	{
		czapka9_on();
	}
	if(I_have_czapka10 == 1)
	{
		czapka10_on();
	}
	if(I_have_okular == 1)
	{
		okular_on();
	}
	if(I_have_okulary == 1)
	{
		okulary_on();
	}
	if(I_have_okularyR == 1)
	{
		okularyR_on();
	}
	if(I_have_rzesy == 1)
	{
		rzesy_on();
	}
	if(I_have_wasik == 1)
	{
		wasik_on();
	}
}

public virtual void Pou_position()
{
	// Below y -10 the pet is put back at (2, 0, 3), a sound plays and a further coroutine is
	// started.
	if(PetTransform.position.y < -10)
	{
		PetTransform.position = new Vector3(2, 0, 3);
		StartCoroutine(play_sound(WowSound));
		StartCoroutine(dead_pou());
	}
}

public virtual void ball_position()
{
	// Out of bounds means below y -10 or x outside -18 to -10.5; the ball is respawned near
	// (-14.77, -2.82, 5) with each coordinate moved by -1 or 0, since integer Range(-1, 1) yields
	// only those.
	if(ball.transform.position.y < -10 || ball.transform.position.x > -10.5f || ball.transform.position.x < -18)
	{
		ball.position = new Vector3(-14.76657f + UnityEngine.Random.Range(-1, 1), -2.82094f + UnityEngine.Random.Range(-1, 1), 5 + UnityEngine.Random.Range(-1, 1));
		GameObject.Find("Ball").GetComponent<AudioSource> ().clip = gwizdek_sound;
		GameObject.Find("Ball").GetComponent<AudioSource> ().PlayOneShot(gwizdek_sound, 0.4f/GetComponent<AudioSource>().volume);
		hack_save();
		StartCoroutine(say_to_me("ofuck.wav"));
	}
	// Checked independently of the bounds test, so one call can both respawn and score; a goal
	// adds 7 money and one goal, refreshes both displays and respawns the ball.
	if(ball.transform.position.z < 0.98f)
	{
		money += 7;
		goal_scores += 1;
		hack_save();
		GameObject.Find("GUI_Money").GetComponent<GUIText>().text = ""+money;
		StartCoroutine(say_to_me("wow.wav"));
		GameObject.Find("Goal_scores").GetComponent<TextMesh>().text = ""+goal_scores;
		ball.position = new Vector3(-14.76657f + UnityEngine.Random.Range(-1, 1), -2.82094f + UnityEngine.Random.Range(-1, 1), 5 + UnityEngine.Random.Range(-1, 1));
	}
}

public virtual void Pou_fat_overclock()
{
	// The caps run first so the belly bands below see the capped food: food 150 becomes 130 and
	// picks width 1.770516.
	if(food > 130)
	{
		food = 130;
		StartCoroutine(SayNo());
		hack_save();
	}
	if(health > 100)
	{
		health = 100;
		StartCoroutine(SayNo());
		hack_save();
	}
	if(play > 100)
	{
		play = 100;
		hack_save();
	}
	if(energy > 100)
	{
		energy = 100;
		hack_save();
	}
	// Width steps up with food, e.g. food 55 falls in 50 to 69 and gives 1.440516; values 80
	// through 100 match no band and keep the previous width.
	if(food < 5)
	{
		Belly.transform.localScale = new Vector3 (1.0811197f, Belly.transform.localScale.y, Belly.transform.localScale.z);
	}
	if(food > 4 && food < 20)
	{
		Belly.transform.localScale = new Vector3 (1.140516f, Belly.transform.localScale.y, Belly.transform.localScale.z);
	}
	if(food > 19 && food < 50)
	{
		Belly.transform.localScale = new Vector3 (1.340516f, Belly.transform.localScale.y, Belly.transform.localScale.z);
	}
	if(food > 49 && food < 70)
	{
		Belly.transform.localScale = new Vector3 (1.440516f, Belly.transform.localScale.y, Belly.transform.localScale.z);
	}
	if(food > 69 && food < 80)
	{
		Belly.transform.localScale = new Vector3 (1.540516f, Belly.transform.localScale.y, Belly.transform.localScale.z);
	}
	if(food > 100 && food < 110)
	{
		Belly.transform.localScale = new Vector3 (1.650516f, Belly.transform.localScale.y, Belly.transform.localScale.z);
	}
	if(food > 109 && food < 120)
	{
		Belly.transform.localScale = new Vector3 (1.700516f, Belly.transform.localScale.y, Belly.transform.localScale.z);
	}
	if(food > 119)
	{
		Belly.transform.localScale = new Vector3 (1.770516f, Belly.transform.localScale.y, Belly.transform.localScale.z);
	}
}

public virtual void menu_school2()
{
	// School mode stops spontaneous voice lines by clearing can_speak_now; leaving it also sets
	// main_menu to 1.
	if(menu_school)
	{
		learn_on = true;
		can_speak_now = false;
	}
	else{
		learn_on = false;
		main_menu = 1;
		can_speak_now = true;
	}
}

public virtual void Pou_prosto()
{
		PetTransform.eulerAngles = new Vector3(0, 0, 0);
}

public virtual void Next_Place()
{
	// One-shot: the flag is cleared whatever jump_place holds, and values outside 1 to 11 move
	// nothing.
	if(go_jump_place)
	{
		go_jump_place = false;
	if(jump_place == 1)
		PetTransform.position = new Vector3(-1, -2, 3);
	if(jump_place == 2)
		PetTransform.position = new Vector3(5, -2, 4);
	if(jump_place == 3)
		PetTransform.position = new Vector3(1, 1.5f, 3);
	if(jump_place == 4)
		PetTransform.position = new Vector3(7, 1.5f, 3);
	if(jump_place == 5)
		PetTransform.position = new Vector3(-1, 5, 3);
	if(jump_place == 6)
		PetTransform.position = new Vector3(-14, -2, 6);
	if(jump_place == 7)
		PetTransform.position = new Vector3(22, -2, 9);
	if(jump_place == 8)
		PetTransform.position = new Vector3(55, -2, 14);
	if(jump_place == 9)
		PetTransform.position = new Vector3(80, -2, 6);
	if(jump_place == 10)
		PetTransform.position = new Vector3(103, -2, 2);
	if(jump_place == 11)
		PetTransform.position = new Vector3(-25, -3, 7);
	}
}

public virtual void Ball_Rigidbody()
{
	// Tests this object's own x, not the ball's: outside the open range -20 to -5 the ball is made
	// kinematic without gravity, inside it is simulated.
	if(transform.position.x >= -5 || transform.position.x <= -20)
	{
		ball.GetComponent<Rigidbody>().isKinematic = true;
		ball.GetComponent<Rigidbody>().useGravity = false;
	}
	else
	{
		ball.GetComponent<Rigidbody>().isKinematic = false;
		ball.GetComponent<Rigidbody>().useGravity = true;
	}
}
}
