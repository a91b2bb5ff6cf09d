/*
 * Runs a virtual pet scene. One MonoBehaviour holds the pet's food, health, play and energy stats,
 * its money and its fridge and medicine stock, and Start restores them from PlayerPrefs. Update
 * starts five self-restarting timer coroutines whose flags open short time windows; collisions and
 * the fart, illness, position, blink and bar checks only run inside those windows. Touching tagged
 * objects sets the menu string, and OnGUI reads it every frame to draw the matching shop, fridge,
 * instrument, cleaning or music buttons. Nearly every change ends in hack_save, which clamps the
 * stats, writes them to PlayerPrefs and redraws the bars, while Exit stores the stop time and pet
 * position for the next launch.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class PouController : MonoBehaviour {

public GoogleMobileAdsDemoScript admob;
/// <summary>
/// Set to 1 for about one second before the interstitial is shown. While it is 1, OnGUI covers the
/// whole screen with a black "X" button, and pressing that button clears it again.
/// </summary>
public int reklama;

public string Android_ID;
public string device;
public string LANGUAGE;
/// <summary>
/// Picks the voice set used by say_to_me. Only "Polish", "Portuguese" and "English" match, so any
/// other value plays no clip but still animates the mouth.
/// </summary>
public string LANGUAGE_speak = "English";
public int money = 100;
/// <summary>
/// Count of droppings the player has cleaned. It is shown as "Shit clear" in the stats box and
/// saved by hack_save.
/// </summary>
public int shit;
public int find_coin;
public int game_run;

/// <summary>
/// Food may reach 130 before Pou_fat_overclock clamps it, while health, play and energy stop at
/// 100. hack_save floors all four at 0.
/// </summary>
public int food;
public int health;
public int play;
public int energy;

/// <summary>
/// Medicine packs bought in the hospital shop. Using one adds 10, 25 or 50 health.
/// </summary>
public int health10;
public int health25;
public int health50;

public int foodlost, healthlost, playlost, energylost;

public int long_sleep;
public int level;
/// <summary>
/// Number of droppings not yet cleaned. one_shit raises it, and the cleaning button and the pool
/// lower it but never below 0.
/// </summary>
public int shitted;

/// <summary>
/// Exit and the first-install setup store this time as text under "TimeStop", and Start parses it
/// back.
/// </summary>
public System.DateTime TimeStop;
public System.DateTime TimeInstall;
public System.DateTime TimeNow;

public int wczoraj;
public int wczoraj_magic_box;
public System.TimeSpan durationSleepApp;
public System.TimeSpan durationInstall;

/// <summary>
/// True while the pet lies on the bed, which makes Oko_mruga keep both eyes shut.
/// </summary>
public bool 	sleep_now;

/// <summary>
/// Guard that lets only one blink coroutine run at a time.
/// </summary>
public bool		oko_mruga = true;
/// <summary>
/// 1 while the pet is on the bed. Exit records "TimeLastLongSleep" only when it is 1.
/// </summary>
public int 		puniam;
/// <summary>
/// Room index from 1 to 10. Each value maps to a "placeN" object and to a camera x of 28.1 for room
/// 1, then 43, rising by 15 per room up to 163.
/// </summary>
public int 		jump_place = 1;

public int fridge_chocolate;
public int fridge_pizza;
public int fridge_sandwich;
public int fridge_burger;
public int fridge_egg;

/// <summary>
/// Bar textures whose pixelInset height GUI_Refresh sets in proportion to a stat. GUI_Pou shows the
/// play value.
/// </summary>
public GUITexture GUI_Food;
public GUITexture GUI_Health;
public GUITexture GUI_Energy;
public GUITexture GUI_Pou;
public Texture Pou_clear_skin, Pou_shit_skin;

/// <summary>
/// 1 while the banner should be visible. Update rewrites it every frame, so hide_adds and show_adds
/// only act when the menu changes into or out of "shit".
/// </summary>
public int adds_on = 1;
/// <summary>
/// Label drawn on every instrument button.
/// </summary>
public string message;
public bool one_message = true;

public Transform Pou;
public Transform cam_target;
/// <summary>
/// Prefab that one_shit spawns next to this object.
/// </summary>
public Transform objectToSpawn;

public Transform PlaceSpawn;

public Camera camera1;

public string pou_name;
public string pou_email, pou_email2;
public string pou_password, pou_password2;
public int goal_scores;
public int krecik_found;
public int time_carre_pou;
public int time_play;

public GameObject Brzuch;
public GameObject Zzz;
public GameObject SoapBubbles;

public GameObject Oko1;
public GameObject Oko2;

public GameObject GUI_Health2;

public GameObject Termometr;
public GameObject Lzy;

public Transform ball;
/// <summary>
/// Distance from the ball to the pet, refreshed in Update. Collisions kick the ball while it is
/// under 1.35.
/// </summary>
public float distance_ball;
/// <summary>
/// Multiplier applied to the pet-to-ball offset to get the kick force.
/// </summary>
public int ball_kick = 20;
public AudioClip basket_sound;
public AudioClip gwizdek_sound;
public AudioClip gold;
public AudioClip wow;
public AudioClip cash_register;
public AudioClip bell;
public int good_answer;
public int bad_answer;
/// <summary>
/// While this is 1, OnGUI draws the top row of buttons.
/// </summary>
public int main_menu = 1;
public bool menu_name;
public bool menu_minigame;
/// <summary>
/// Current interaction, taken from the tag of the last touched object and read by OnGUI and Update.
/// "none" draws no extra buttons.
/// </summary>
public string menu = "none";
public string	hit_collision = "none";
public string	hit2_collision = "none";
public bool menu_hifi;
/// <summary>
/// Selected HiFi track, kept between 1 and 5 by the play button.
/// </summary>
public int hifi_music = 1;
/// <summary>
/// When false, one_shit makes no sound.
/// </summary>
public bool can_speak_now = true;
/// <summary>
/// This and the other one-flags below each guard a coroutine. While that coroutine is waiting,
/// further starts are dropped rather than queued.
/// </summary>
public bool one_play_sound = true;
public bool play_one = true;
public bool energy_one = true;
public bool one_sound_on = true;
public bool oneSayFart = true;
public bool one_vibr = true;
public bool oneSayNo = true;
public bool oneSayPoor = true;
/// <summary>
/// While true, vibrations_real calls the handset vibration on every frame.
/// </summary>
public bool VibrationOn = true;
/// <summary>
/// Labels shown on the fridge buttons. The pizza label is written directly in OnGUI.
/// </summary>
public string EGG = "EGG";
public string SANDWICH = "SANDWICH";
public string BURGER = "BURGER";
public string CHOCOLATE = "CHOCOLATE";
public Color color1, color2, color3, color4, color5;
public GUIStyle Butt_Potaty;
public GUIStyle Butt_Black;
public GUIStyle Butt_Clear;
public Material Noc1_skybox;
public Material Poranek_skybox;
public Material Dzien1_skybox;
public Material Dzien2_skybox;
public Material Wieczor_skybox;
public GUIStyle Piano1;
public GUIStyle Piano2;
public GUIStyle Piano3;
/// <summary>
/// 1 when a new instrument note may start.
/// </summary>
public int one_piano = 1;
public AudioClip do_snd, re_snd, mi_snd, fa_snd, so_snd, la_snd, si_snd, d2_snd;
public AudioClip p1_snd, p2_snd, p3_snd, p4_snd, p5_snd, p6_snd, p7_snd, p8_snd;
/// <summary>
/// Each timer uses three fields. The one-flag guards its coroutine, the _time field grows by 0.1
/// per cycle, and the plain flag is true only during the cycle in which that sum passes the
/// threshold.
/// </summary>
public bool one_sometimes01 = true;
public float sometimes01_time;
public bool sometimes01 = true;
public bool one_sometimes03 = true;
public float sometimes03_time;
public bool sometimes03 = true;
public bool one_sometimes05 = true;
public float sometimes05_time;
public bool sometimes05 = true;
public bool one_sometimes07 = true;
public float sometimes07_time;
public bool sometimes07 = true;
public bool one_sometimes1 = true;
public float sometimes1_time;
public bool sometimes1 = true;
/// <summary>
/// 0 when check_menu_bars may start a new check.
/// </summary>
public int one_check_menu_bars;
public AudioClip music_drumbas;
public AudioClip music_electro;
public AudioClip music_rap;
public AudioClip music_rock;
public AudioClip music_scratch;
public AudioClip music_salsa;
public AudioClip music_vocal;
public AudioClip amamam_en;
public AudioClip boring_en;
public AudioClip fart_en;
public AudioClip health_en;
public AudioClip hungry_en;
public AudioClip im_en;
public AudioClip ineed_en;
public AudioClip money_en;
public AudioClip no_en;
public AudioClip oops_en;
public AudioClip poor_en;
public AudioClip sick_en;
public AudioClip sleepy_en;
public AudioClip stupid_en;
public AudioClip youare_en;
public AudioClip wow_en;
public AudioClip boring_pl;
public AudioClip health_pl;
public AudioClip hungry_pl;
public AudioClip im_pl;
public AudioClip ineed_pl;
public AudioClip money_pl;
public AudioClip poor_pl;
public AudioClip sick_pl;
public AudioClip sleepy_pl;
public AudioClip stupid_pl;
public AudioClip youare_pl;
public AudioClip boring_pt;
public AudioClip health_pt;
public AudioClip hungry_pt;
public AudioClip im_pt;
public AudioClip ineed_pt;
public AudioClip money_pt;
public AudioClip poor_pt;
public AudioClip sick_pt;
public AudioClip sleepy_pt;
public AudioClip stupid_pt;
public AudioClip youare_pt;

public Transform Ads1_prefab;
public Transform Ads2_prefab;

/////////

 public virtual void Awake(){
 
	// Looks up the ad component on the same GameObject. Intersitial, hide_adds, show_adds and
	// SLoadLevel all call through this field.
	admob = (GoogleMobileAdsDemoScript)GetComponent(typeof(GoogleMobileAdsDemoScript));

 // Asks Unity to render at 30 frames per second, which also paces Update and OnGUI.
 Application.targetFrameRate = 30;
 }

/// <summary>
/// Waits a random whole number of seconds from time1 up to time2 minus one, because integer
/// Random.Range excludes its upper bound: (30, 60) gives 30 to 59. It then requests an interstitial
/// and allows five seconds for it to load.
/// </summary>
public virtual IEnumerator Intersitial(int     time1, int     time2){
	yield return(new WaitForSeconds(Random.Range(time1,time2) ));
		admob.RequestInterstitial();
		
		yield return(new WaitForSeconds(5));
		
		// Raises the full-screen overlay in OnGUI one second before the ad is shown, and drops it
		// right after the show call.
		reklama = 1;
		yield return(new WaitForSeconds(1));
		admob.ShowInterstitial();
		
		reklama = 0;
	}
	
public virtual IEnumerator  Start (){ 

 // The value 33 under "one_install" marks a game that is already installed. Any other value,
 // including the 0 read from a missing key, runs the first-install setup.
 bool first_install = PlayerPrefs.GetInt("one_install") != 33;
 if (first_install) {
 	PlayerPrefs.SetInt("one_install",33);
 	// Writing TimeStop here gives the Parse call further down a stored value on the very first
 	// launch.
 	PlayerPrefs.SetString("TimeStop", System.DateTime.Now.ToString());
	
	PlayerPrefs.SetInt("food",90);
	PlayerPrefs.SetInt("money",1000);
	
	// On the listed device models the language follows the system language. Every other device
	// starts in English.
	if(SystemInfo.deviceModel == "iPhone5,1" ||
	 	SystemInfo.deviceModel == "iPhone5,2"||
	 	SystemInfo.deviceModel == "iPhone3,6"||
	 	SystemInfo.deviceModel == "iPhone5,2"||
	 	SystemInfo.deviceModel == "PadPad4,1"||
	 	SystemInfo.deviceModel == "iPhone5,4"||
	 	SystemInfo.deviceModel == "iPhone6"||
	 	SystemInfo.deviceModel == "iPad4,1"||
	 	SystemInfo.deviceModel == "iPad4,5"||
	 	SystemInfo.deviceModel == "iPad4,4" ){
	PlayerPrefs.SetString("myLANGUAGE",Application.systemLanguage.ToString());
	 }
	 else {
	 PlayerPrefs.SetString("myLANGUAGE","English");
	 }
 }
	 
 PlayerPrefs.SetString("device",SystemInfo.deviceModel);

 // A missing name becomes "Player_" followed by three random numbers from 0 to 99998 joined by
 // underscores. It is only written to PlayerPrefs once the name menu saves it.
 if (PlayerPrefs.GetString("pou_name") == string.Empty) { pou_name = "Player_"+Random.Range (0,99999)+"_"+Random.Range (0,99999)+"_"+Random.Range (0,99999);} else pou_name = PlayerPrefs.GetString("pou_name");
 if (PlayerPrefs.GetString("pou_email") == string.Empty) {pou_email = "Player"+Random.Range (0,9999);} else pou_email = PlayerPrefs.GetString("pou_email");



				// Moves this object to the stored room's "placeN" marker and the camera to that
				// room's x position. A 0 read from a missing key matches no branch and leaves both
				// where they are.
				jump_place = PlayerPrefs.GetInt("jump_place");
			 if (jump_place == 1){transform.position = GameObject.Find("place1").transform.position; camera1.transform.position = new Vector3(28.1f,8,-8);}
			 if (jump_place == 2){transform.position = GameObject.Find("place2").transform.position; camera1.transform.position = new Vector3(43,8,-8);}
			 if (jump_place == 3){transform.position = GameObject.Find("place3").transform.position; camera1.transform.position = new Vector3(58,8,-8);}
			 if (jump_place == 4){transform.position = GameObject.Find("place4").transform.position; camera1.transform.position = new Vector3(73,8,-8);}
			 if (jump_place == 5){transform.position = GameObject.Find("place5").transform.position; camera1.transform.position = new Vector3(88,8,-8);}
			 if (jump_place == 6){transform.position = GameObject.Find("place6").transform.position; camera1.transform.position = new Vector3(103,8,-8);}
			 if (jump_place == 7){transform.position = GameObject.Find("place7").transform.position; camera1.transform.position = new Vector3(118,8,-8);}
			 if (jump_place == 8){transform.position = GameObject.Find("place8").transform.position; camera1.transform.position = new Vector3(133,8,-8);}
			 if (jump_place == 9){transform.position = GameObject.Find("place9").transform.position; camera1.transform.position = new Vector3(148,8,-8);}
			 if (jump_place == 10){transform.position = GameObject.Find("place10").transform.position; camera1.transform.position = new Vector3(163,8,-8);}

		
		
		// A new install starts in room 1 with the yellow body colour, saves that room, and opens
		// the name box.
		if (first_install) {
						GameObject.Find ("Brzuch1").GetComponent<Renderer>().material.color = new Color(0.851f,0.722f,0.316f);
						
						jump_place = 1; transform.position = GameObject.Find("place1").transform.position;camera1.transform.position = new Vector3(28.1f,8,-8);
						PlayerPrefs.SetInt("jump_place",jump_place);
						
						menu_name = true;
						
						shitted = 0;
						food = 100;
						health = 100;
						play = 100;
						energy = 50;
		}
		
		// These keys are reset to 0 on every launch. The lower-case keys read just below are
		// separate keys.
		PlayerPrefs.SetInt("Pou_x_normal",-98);
		PlayerPrefs.SetInt("GoalScores",0);
		PlayerPrefs.SetInt("Find_coin",0);
		PlayerPrefs.SetInt("KretikFound",0);		
		goal_scores = PlayerPrefs.GetInt("goal_scores");
		pou_email2 = (PlayerPrefs.GetString("pou_email"));
		find_coin = PlayerPrefs.GetInt("find_coin");

		game_run ++;
		krecik_found = PlayerPrefs.GetInt("krecik_found");
	 time_carre_pou = PlayerPrefs.GetInt("time_carre_pou");
	
 

	
	  ////
		LANGUAGE = PlayerPrefs.GetString("myLANGUAGE");
		if (PlayerPrefs.GetString("myLANGUAGE") != LANGUAGE) {
		 PlayerPrefs.SetString("myLANGUAGE",LANGUAGE);
		 }
					shit = PlayerPrefs.GetInt("shit");
					// Adds one to the stored run count and writes it back at once, so every launch
					// counts.
					game_run = PlayerPrefs.GetInt("game_run") + 1; PlayerPrefs.SetInt("game_run", game_run);
					
					// Puts the pet back where Exit left it. With no saved keys, each coordinate
					// reads as 0.
					Pou.position = new Vector3(PlayerPrefs.GetFloat("Pou_x"),PlayerPrefs.GetFloat("Pou_y"),PlayerPrefs.GetFloat("Pou_z"));
					
					food = PlayerPrefs.GetInt("food");
					health = PlayerPrefs.GetInt("health");
					play = PlayerPrefs.GetInt("play");
					energy = PlayerPrefs.GetInt("energy");
					
					health10 = PlayerPrefs.GetInt("health10");
					health25 = PlayerPrefs.GetInt("health25");
					health50 = PlayerPrefs.GetInt("health50");		
					
					
					foodlost = (PlayerPrefs.GetInt("foodlost"));
					healthlost = (PlayerPrefs.GetInt("healthlost"));
					playlost = (PlayerPrefs.GetInt("playlost"));
					energylost = (PlayerPrefs.GetInt("energylost"));

					level = PlayerPrefs.GetInt("level");
					shitted = PlayerPrefs.GetInt("shitted");
					long_sleep = PlayerPrefs.GetInt("long_sleeep");
					money = PlayerPrefs.GetInt("money");
				
				
					wczoraj = PlayerPrefs.GetInt("wczoraj");
					wczoraj_magic_box = PlayerPrefs.GetInt("wczoraj_magic_box");
					krecik_found = PlayerPrefs.GetInt("krecik_found");
									
					goal_scores = PlayerPrefs.GetInt("goal_scores");
					pou_email2 = (PlayerPrefs.GetString("pou_email"));
					find_coin = PlayerPrefs.GetInt("find_coin");
				
				fridge_chocolate = PlayerPrefs.GetInt("fridge_chocolate");
				fridge_pizza = PlayerPrefs.GetInt("fridge_pizza");
				fridge_sandwich = PlayerPrefs.GetInt("fridge_sandwich");
				fridge_burger = PlayerPrefs.GetInt("fridge_burger");
				fridge_egg = PlayerPrefs.GetInt("fridge_egg");
					
				
				// last sleep day begin
			  if (PlayerPrefs.GetString("TimeInstall") == string.Empty) {PlayerPrefs.SetString("TimeInstall", System.DateTime.Now.ToString());}
				// DateTime.Parse reads back text written by DateTime.ToString, so both sides use
				// the current culture's date format.
				TimeInstall = System.DateTime.Parse(PlayerPrefs.GetString("TimeInstall"));
				TimeStop = System.DateTime.Parse(PlayerPrefs.GetString("TimeStop"));
				durationSleepApp = System.DateTime.Now.Subtract(TimeStop);
				if (durationSleepApp.Minutes <0) {
				durationSleepApp = TimeStop.Subtract(System.DateTime.Now);
				}
			
		
		
				// Time since install. It feeds the age line in the stats box, the day counter in
				// GUI_Day, and the day sent by postScore.
				durationInstall = System.DateTime.Now.Subtract(TimeInstall);
				durationSleepApp = System.DateTime.Now.Subtract(TimeStop);
				if (durationSleepApp.Minutes <0) { durationSleepApp = TimeStop.Subtract(System.DateTime.Now); }
			
				Debug.Log("JS:"+durationInstall);
				
	

		// Two seconds after start, the first "Krecik(Clone)" object is destroyed. One second after
		// that, the banner is shown.
		yield return(new WaitForSeconds((1)));
		DestroyImmediate(GameObject.Find("Krecik(Clone)"));		
		yield return(new WaitForSeconds(1));

	
 AdMobClass.ShowAd (AdMobClass.AdType.BANNER);
 	yield break;
	} 
	
public virtual void Fonts (){
// Font sizes follow screen width: a screen 1080 pixels wide gives size 54.
Butt_Potaty.fontSize = Screen.width /20;
Butt_Black.fontSize = Screen.width /20;
		GameObject.Find("GUI_Food").GetComponent<GUIText>().fontSize = Screen.width /20;
		GameObject.Find("GUI_Health").GetComponent<GUIText>().fontSize = Screen.width /20;
		GameObject.Find("GUI_Play").GetComponent<GUIText>().fontSize = Screen.width /20;
		GameObject.Find("GUI_Energy").GetComponent<GUIText>().fontSize = Screen.width /20;
		GameObject.Find("GUI_Money").GetComponent<GUIText>().fontSize = Screen.width /20;
		GameObject.Find("GUI_Level").GetComponent<GUIText>().fontSize = Screen.width /20;
		GameObject.Find("GUI_Day").GetComponent<GUIText>().fontSize = Screen.width /20;		
}


public virtual void color_minion (float r , float g , float b){
	GameObject.Find ("Brzuch1").GetComponent<Renderer>().material.color = new Color(r,g,b);
}
/// <summary>
/// Maps a sound key to the clip for the current voice language and plays it through play_sound, so
/// a key is dropped while another clip is still playing. Polish and Portuguese reuse the English
/// clips for wow, amam, no, ofuck and fart, and the "money" key has no extension.
/// </summary>
public virtual IEnumerator say_to_me (string file){

if (LANGUAGE_speak == "Polish") {
		if (file == "wow.wav"){StartCoroutine(play_sound(wow_en,1));}
		if (file == "amam.wav"){StartCoroutine(play_sound(amamam_en,1));}


		if (file == "boring.wav"){StartCoroutine(play_sound(boring_pl,1));}
		if (file == "health.wav"){StartCoroutine(play_sound(health_pl,1));}
		if (file == "hungry.wav"){StartCoroutine(play_sound(hungry_pl,1));}
		if (file == "im.wav"){StartCoroutine(play_sound(im_pl,1));}
		if (file == "ineed.wav"){StartCoroutine(play_sound(ineed_pl,1));}
		if (file == "money"){StartCoroutine(play_sound(money_pl,1));}
		if (file == "poor.wav"){StartCoroutine(play_sound(poor_pl,1));}
		if (file == "sick.wav"){StartCoroutine(play_sound(sick_pl,1));}
		if (file == "sleepy.wav"){StartCoroutine(play_sound(sleepy_pl,1));}
		if (file == "stupid.wav"){StartCoroutine(play_sound(stupid_pl,1));}
		if (file == "youare.wav"){StartCoroutine(play_sound(youare_pl,1));}
		if (file == "no.wav"){StartCoroutine(play_sound(no_en,1));	Debug.Log ("No-pl");}
		if (file == "ofuck.wav"){StartCoroutine(play_sound(oops_en,1));}
		if (file == "fart.wav"){StartCoroutine(play_sound(fart_en,1));}
	}	

if (LANGUAGE_speak == "Portuguese") {
		if (file == "wow.wav"){StartCoroutine(play_sound(wow_en,1));}

		if (file == "amam.wav"){StartCoroutine(play_sound(amamam_en,1));}
		if (file == "boring.wav"){StartCoroutine(play_sound(boring_pt,1));}
		if (file == "health.wav"){StartCoroutine(play_sound(health_pt,1));}
		if (file == "hungry.wav"){StartCoroutine(play_sound(hungry_pt,1));}
		if (file == "im.wav"){StartCoroutine(play_sound(im_pt,1));}
		if (file == "ineed.wav"){StartCoroutine(play_sound(ineed_pt,1));}
		if (file == "money"){StartCoroutine(play_sound(money_pt,1));}
		if (file == "poor.wav"){StartCoroutine(play_sound(poor_pt,1));}
		if (file == "sick.wav"){StartCoroutine(play_sound(sick_pt,1));}
		if (file == "sleepy.wav"){StartCoroutine(play_sound(sleepy_pt,1));}
		if (file == "stupid.wav"){StartCoroutine(play_sound(stupid_pt,1));}
		if (file == "youare.wav"){StartCoroutine(play_sound(youare_pt,1));}
		if (file == "no.wav"){StartCoroutine(play_sound(no_en,1));		Debug.Log ("No-port");}
		if (file == "ofuck.wav"){StartCoroutine(play_sound(oops_en,1));}
		if (file == "amam.wav"){StartCoroutine(play_sound(amamam_en,1));}
		if (file == "fart.wav"){StartCoroutine(play_sound(fart_en,1));}
	}	

if (LANGUAGE_speak == "English") {
		if (file == "wow.wav"){StartCoroutine(play_sound(wow_en,1));}


		if (file == "boring.wav"){StartCoroutine(play_sound(boring_en,1));}
		if (file == "fart.wav"){StartCoroutine(play_sound(fart_en,1));}
		if (file == "health.wav"){StartCoroutine(play_sound(health_en,1));}
		if (file == "hungry.wav"){StartCoroutine(play_sound(hungry_en,1));}
		if (file == "im.wav"){StartCoroutine(play_sound(im_en,1));}
		if (file == "ineed.wav"){StartCoroutine(play_sound(ineed_en,1));}
		if (file == "money"){StartCoroutine(play_sound(money_en,1));}
		if (file == "no.wav"){StartCoroutine(play_sound(no_en,1));		Debug.Log ("No-other");}
		if (file == "ofuck.wav"){StartCoroutine(play_sound(oops_en,1));}
		if (file == "poor.wav"){StartCoroutine(play_sound(poor_en,1));}
		if (file == "sick.wav"){StartCoroutine(play_sound(sick_en,1));}
		if (file == "sleepy.wav"){StartCoroutine(play_sound(sleepy_en,1));}
		if (file == "stupid.wav"){StartCoroutine(play_sound(stupid_en,1));}
		if (file == "youare.wav"){StartCoroutine(play_sound(youare_en,1));}
		if (file == "amam.wav"){StartCoroutine(play_sound(amamam_en,1));}
	}	


	// Eight open-close cycles of 0.2 seconds switch the "Jezyk" object's y scale between 0.06 and
	// 0.02. This gives about 1.6 seconds of mouth movement, whether or not a clip matched.
	for (int step = 0; step < 8; step++) { 
			Vector3 tongueScale = GameObject.Find("Jezyk").transform.localScale;
			tongueScale.y = 0.06f;
			GameObject.Find("Jezyk").transform.localScale = tongueScale;
			yield return(new WaitForSeconds(0.1f));   
			Vector3 tongueScaleAfter = GameObject.Find("Jezyk").transform.localScale;
			tongueScaleAfter.y = 0.02f;
			GameObject.Find("Jezyk").transform.localScale = tongueScaleAfter;
			yield return(new WaitForSeconds(0.1f)); 
	}   	
}
			

/// <summary>
/// Only one check runs at a time. For each stat under 30, the bar height is set to 7% of screen
/// height (1920 pixels tall gives 134). Half a second later hack_save redraws every bar from its
/// stat, so a low bar jumps and then returns.
/// </summary>
public virtual IEnumerator check_menu_bars () {
		if(one_check_menu_bars == 0) {
			one_check_menu_bars = 1;
				yield return(new WaitForSeconds(0.5f));
			   if (food < 30) {int pixelHeight = (Screen.height*7/100*100/100); Rect guiFoodInset = GUI_Food.GetComponent<GUITexture>().pixelInset; guiFoodInset.height = pixelHeight; GUI_Food.GetComponent<GUITexture>().pixelInset = guiFoodInset;}
			   if (health < 30) {int pixelHeightHealth = (Screen.height*7/100*100/100); Rect guiHealthInset = GUI_Health.GetComponent<GUITexture>().pixelInset; guiHealthInset.height = pixelHeightHealth; GUI_Health.GetComponent<GUITexture>().pixelInset = guiHealthInset;}
			   if (energy <30) {int pixelHeightEnergy = (Screen.height*7/100*100/100); Rect guiEnergyInset = GUI_Energy.GetComponent<GUITexture>().pixelInset; guiEnergyInset.height = pixelHeightEnergy; GUI_Energy.GetComponent<GUITexture>().pixelInset = guiEnergyInset;}
			   if (play < 30) {int pixelHeightPlay = (Screen.height*7/100*100/100); Rect guiPlayInset = GUI_Pou.GetComponent<GUITexture>().pixelInset; guiPlayInset.height = pixelHeightPlay; GUI_Pou.GetComponent<GUITexture>().pixelInset = guiPlayInset;}

  
				yield return(new WaitForSeconds(0.5f));
			hack_save();
		one_check_menu_bars = 0;
		} 
	}

public virtual void hide_adds () {
	// Acts only when the banner is marked visible, and clears the mark.
	if (adds_on == 1) {
	Debug.Log("wylacz reklame");
		admob.HideBanner();
		adds_on = 0;
	}
}
public virtual void show_adds () {
	// Leaves adds_on at 0. Update sets it to 1 right after this call.
	if (adds_on == 0) {
	Debug.Log("wlacz reklame");
		admob.ShowBanner();
	}
}
	
/////////////////////////////////////////////// 	0

public virtual void Update (){
	  
	  // The work below runs only in sometimes01 windows. The five checks also need a sometimes07
	  // window in the same frame, so they start only in the frames where both windows overlap.
	  if(sometimes01 == true){
		distance_ball = Vector3.Distance(ball.position, Pou.position);
		
		   // The banner is hidden while the cleaning button is shown and brought back otherwise.
		   // The adds_on writes keep this to one hide or show call per change.
		   if(menu == "shit"){hide_adds();adds_on = 0;} else {show_adds();adds_on = 1;} 
			if(sometimes07 == true){
			StartCoroutine(Fart());
					Check_ill();
					Pou_position();
					StartCoroutine(Oko_mruga());
					StartCoroutine(check_menu_bars());
			}
	  	}
		// Vibration, timers and the back key are checked on every frame, outside the windows.
		vibrations_real();
		Sometimes();		
		QQuit();
}

///////////////////////////////////////////////   sometimes functions
public virtual IEnumerator SayNo () {
	// Plays "no" at most once every two seconds. Calls in between return at once.
	if(oneSayNo == true){
	oneSayNo = false;	
		StartCoroutine(say_to_me("no.wav"));
	yield return(new WaitForSeconds(2));
		oneSayNo = true;
	}
	}

public virtual IEnumerator SayPoor () {
	// Says "im" and then "poor" one second apart, and blocks repeats for three seconds in total.
	if(oneSayPoor == true){
	oneSayPoor = false;	
		StartCoroutine(say_to_me("im.wav"));
	yield return(new WaitForSeconds(1));
		StartCoroutine(say_to_me("poor.wav"));
	yield return(new WaitForSeconds(2));
		oneSayPoor = true;
	}
	} 
	////////////
public virtual void Sometimes () { if(ball.position.y < -10){Pou.GetComponent<AudioSource>().PlayOneShot(gwizdek_sound, 0.7f/GetComponent<AudioSource>().volume);
			ball.position = new Vector3(30,10,-10);}

		// Resets the pet's y rotation every frame, so turning never builds up.
		Vector3 pouAngles = Pou.eulerAngles;
		pouAngles.y = 0;
		Pou.eulerAngles = pouAngles;


  // Each timer coroutine ignores calls while its own cycle runs, so starting all five every frame
  // keeps exactly one cycle of each alive.
  StartCoroutine (Sometimes01());
  StartCoroutine (Sometimes03());
  StartCoroutine (Sometimes05());
  StartCoroutine (Sometimes07());
  StartCoroutine (Sometimes1());
 }
////////////

public virtual IEnumerator Sometimes01 () {
// Trace: in the first cycle the sum becomes 0.1, which is not above 0.1, so the flag stays false.
// The next cycle reaches 0.2, resets the sum to 0 and sets the flag true for that 0.1-second wait.
// sometimes01 is therefore on in every second cycle.
if(one_sometimes01 == true){ one_sometimes01 = false; sometimes01 = false;
   sometimes01_time += 0.1f;
	if (sometimes01_time > 0.1f) { sometimes01_time = 0;sometimes01 = true;	yield return(new WaitForSeconds(0.1f));} 
	else{yield return(new WaitForSeconds(0.1f));}
	one_sometimes01 = true;  }  
}
public virtual IEnumerator Sometimes03 () {
// Same pattern with a 0.3 threshold, so several false cycles pass between open ones.
if(one_sometimes03 == true){one_sometimes03 = false;  sometimes03 = false;
	   sometimes03_time += 0.1f;
		if (sometimes03_time > 0.3f) { sometimes03_time = 0;sometimes03 = true;	yield return(new WaitForSeconds(0.1f));}
		else{yield return(new WaitForSeconds(0.1f));}	 
		one_sometimes03 = true;} 
  }
public virtual IEnumerator Sometimes05 () {
// Same pattern with a 0.5 threshold.
if(one_sometimes05 == true){one_sometimes05 = false;  sometimes05 = false;
	   
	sometimes05_time += 0.1f;
			if (sometimes05_time > 0.5f) { sometimes05_time = 0;sometimes05 = true;	yield return(new WaitForSeconds(0.1f));} 
			else{yield return(new WaitForSeconds(0.1f));}	
			one_sometimes05 = true;} 
  }

public virtual IEnumerator Sometimes07 () {
// Same pattern with a 0.7 threshold. This flag gates the periodic checks in Update.
if(one_sometimes07 == true){one_sometimes07 = false;   sometimes07 = false;
sometimes07_time += 0.1f;
	if (sometimes07_time > 0.7f) { sometimes07_time = 0;sometimes07 = true;	yield return(new WaitForSeconds(0.1f));}
	else{yield return(new WaitForSeconds(0.1f));}
	one_sometimes07 = true; } 
}
public virtual IEnumerator Sometimes1 () {
// Same pattern with a 1.0 threshold. This flag gates the pool cleaning.
if(one_sometimes1 == true){one_sometimes1 = false;   sometimes1 = false;
		   
		sometimes1_time += 0.1f;
		if (sometimes1_time > 1f) { sometimes1_time = 0;sometimes1 = true;	yield return(new WaitForSeconds(0.1f));	}
		else{yield return(new WaitForSeconds(0.1f));}	
		one_sometimes1 = true; } 
  }
  /////////////
public virtual void OnControllerColliderHit (ControllerColliderHit hit) {
   // Collisions only count during sometimes01 windows, which spaces out repeated effects from a
   // contact that keeps touching.
   if(sometimes01 == true){
			// Touching an untagged object clears the menu.
			if(hit.gameObject.tag == "Untagged"){
			menu = "none";
			}
			if(hit.gameObject.tag == "Piano"){
			menu = "Piano";
			}
			if(hit.gameObject.tag == "Percussion"){
			menu = "Percussion";
			}
			// A coin is removed from the scene and gives +7 money and +5 play, and is counted in
			// find_coin.
			if(hit.gameObject.tag == "money"){	Destroy(hit.collider.gameObject);
												find_coin ++;
				money = money + 7;  
				StartCoroutine(play_sound(gold,1));
				play += 5;
				hack_save();
			}
				// Food pickups cost nothing as long as money is above 1. The object is removed, so
				// each one gives a single point.
				if(money > 1 &&  hit.gameObject.tag == "Food") {Destroy(hit.gameObject);
				food ++;
				hack_save();
			}
				// The Food2 object stays in place, so every contact in a window with more than 40
				// money buys 20 food for 40.
				if(money > 40 &&  hit.gameObject.tag == "Food2") { food = food +20;
				money = money -40; 
				StartCoroutine(play_sound(cash_register,0.6f));
				hack_save();
			}
				if(hit.gameObject.tag == "Play") {Destroy(hit.gameObject);
				play ++;
				hack_save();
			}
			if(hit.gameObject.tag == "egg"){
			menu = "shop_egg";
			}
			if(hit.gameObject.tag == "health"){
			menu = "health";
			}
			if(hit.gameObject.tag == "hospital"){
			menu = "shop_hospital";
			}
			if(hit.gameObject.tag == "burger"){
			menu = "shop_burger";
			}
			if(hit.gameObject.tag == "sandwich"){
			menu = "shop_sandwich";
			}
			if(hit.gameObject.tag == "pizza"){
			menu = "shop_pizza";
			}
			if(hit.gameObject.tag == "chocolate"){
			menu = "shop_chocolate";  
			}
			// The kick force is the ball-minus-pet offset times ball_kick, so a ball 1 unit away
			// is pushed with force 20 along that line. A kick also adds 3 play.
			if(distance_ball < 1.35f){ball.GetComponent<Rigidbody>().AddForce((ball.transform.position-Pou.transform.position)*ball_kick); StartCoroutine(OneSound(basket_sound, 1, 1)); StartCoroutine(play_add(3,1));}			
			// On "lezak" the pet rests unless energy and play are both 100. Through the guarded
			// add coroutines it gains at most 1 energy per 6 s and 1 play per 7 s, with its eyes
			// squashed shut and Zzz shown.
			if(hit.gameObject.tag == "lezak"){
			if(energy == 100 && play == 100 ) {
			sleep_now = false;
			} else { 
			StartCoroutine(energy_add(1,6));
			StartCoroutine(play_add(1,7));
			Vector3 leftEyeScale = Oko1.transform.localScale;
			leftEyeScale.y = 0.01f;
				Oko1.transform.localScale = leftEyeScale;
			Vector3 rightEyeScale = Oko2.transform.localScale;
			rightEyeScale.y = 0.01f;
				Oko2.transform.localScale = rightEyeScale;
				Zzz.GetComponent<Renderer>().enabled=true; 
			}
			}
			else{sleep_now = false;}
			// On the bed, energy rises by at most 1 per 5 s while below 100, the room lights go
			// off, and sleep_now keeps the eyes shut. Any other contact hides Zzz and clears
			// sleep_now and puniam.
			if(hit.gameObject.tag == "bed"){menu = "bed";
			if(energy == 100 ) {} else {StartCoroutine(energy_add(1,5)); puniam = 1;
			Zzz.GetComponent<Renderer>().enabled=true; 
			sleep_now = true;
			Wlacznik_off ();		}
			} else {
			Pora_dnia();  Zzz.GetComponent<Renderer>().enabled=false; 
			sleep_now = false;
			puniam = 0;
			} 
			// In the pool, play rises by at most 1 per 3 s. In sometimes1 windows the clean
			// texture returns and one dropping is taken off the count, never below 0.
			if(hit.gameObject.tag == "basen"){
			 menu = "basen";
			 StartCoroutine(play_add(1,3));
			 
			   if(sometimes1 == true){
			    	GameObject.Find("Brzuch").GetComponent<Renderer>().material.mainTexture = Pou_clear_skin;

				     GameObject.Find("Nos").GetComponent<Renderer>().material.mainTexture = Pou_clear_skin;
					 
				     GameObject.Find("Glowa").GetComponent<Renderer>().material.mainTexture = Pou_clear_skin;
					if (shitted > 0) {shitted --;} PlayerPrefs.SetInt("shitted",shitted); 
			}
			}
			else{ SoapBubbles.GetComponent<Renderer>().enabled=false;}

			if(hit.gameObject.tag == "shit"){
			menu = "shit";
			}
			if(hit.gameObject.tag == "fridge"){
			menu = "fridge";
			}
			if(hit.gameObject.tag == "health"){
			menu = "health";
			}
			
			if(hit.gameObject.tag == "egg"){
			menu = "shop_egg";
			}
			if(hit.gameObject.tag == "burger"){
			menu = "shop_burger";
			}
			if(hit.gameObject.tag == "sandwich"){
			menu = "shop_sandwich";
			}
			if(hit.gameObject.tag == "pizza"){
			menu = "shop_pizza";
			}
			if(hit.gameObject.tag == "chocolate"){
			menu = "shop_chocolate";  
			}
			if(hit.gameObject.tag == "hifi"){ 
			menu = "hifi";
			}
    }
}
public virtual void OnGUI () { 
   
   
   
   // This full-screen black "X" button is drawn first and lets the player dismiss the overlay.
   if(reklama == 1){
    if (GUI.Button(new Rect(Screen.width*0/100,Screen.height*0/100,Screen.width*100/100,Screen.height*100/100),"X",Butt_Black)) {
	 reklama = 0;
	}
	}
	
	
///////////////////////////////////     menu_game
	if(main_menu == 1) {
		
		 if(GUI.Button( new Rect((Screen.width*3/100),Screen.height*15/100, Screen.width*25/100, Screen.height*6/100),"MINI-GAME",Butt_Black)) {
		menu_minigame = true;
		menu_name = false;
		}
		if(GUI.Button( new Rect((Screen.width*30/100),Screen.height*15/100, Screen.width*15/100, Screen.height*6/100),"<<",Butt_Black)) {
		menu_minigame = false;
		menu_name = false;
		// Going back from room 1 wraps to 10, and going forward from 10 wraps to 1. The pet and
		// camera jump to the new room.
		jump_place --; if (jump_place == 0) {jump_place = 10;}
			if (jump_place == 1){Pou.transform.position = GameObject.Find("place1").transform.position; camera1.transform.position = new Vector3(28.1f,8,-8);}
			if (jump_place == 2){Pou.transform.position = GameObject.Find("place2").transform.position; camera1.transform.position = new Vector3(43,8,-8);}
			if (jump_place == 3){Pou.transform.position = GameObject.Find("place3").transform.position; camera1.transform.position = new Vector3(58,8,-8);}
			if (jump_place == 4){Pou.transform.position = GameObject.Find("place4").transform.position; camera1.transform.position = new Vector3(73,8,-8);}
			if (jump_place == 5){Pou.transform.position = GameObject.Find("place5").transform.position; camera1.transform.position = new Vector3(88,8,-8);}
			if (jump_place == 6){Pou.transform.position = GameObject.Find("place6").transform.position; camera1.transform.position = new Vector3(103,8,-8);}
			if (jump_place == 7){Pou.transform.position = GameObject.Find("place7").transform.position; camera1.transform.position = new Vector3(118,8,-8);}
			if (jump_place == 8){Pou.transform.position = GameObject.Find("place8").transform.position; camera1.transform.position = new Vector3(133,8,-8);}
			if (jump_place == 9){Pou.transform.position = GameObject.Find("place9").transform.position; camera1.transform.position = new Vector3(148,8,-8);}
			if (jump_place == 10){Pou.transform.position = GameObject.Find("place10").transform.position; camera1.transform.position = new Vector3(163,8,-8);}
		}
		if(GUI.Button( new Rect((Screen.width*48/100),Screen.height*15/100, Screen.width*15/100, Screen.height*6/100),">>",Butt_Black)) {
		menu_minigame = false;
		menu_name = false;
		jump_place ++; if (jump_place == 11) {jump_place = 1;}
			if (jump_place == 1){Pou.transform.position = GameObject.Find("place1").transform.position; camera1.transform.position = new Vector3(28.1f,8,-8);}
			if (jump_place == 2){Pou.transform.position = GameObject.Find("place2").transform.position; camera1.transform.position = new Vector3(43,8,-8);}
			if (jump_place == 3){Pou.transform.position = GameObject.Find("place3").transform.position; camera1.transform.position = new Vector3(58,8,-8);}
			if (jump_place == 4){Pou.transform.position = GameObject.Find("place4").transform.position; camera1.transform.position = new Vector3(73,8,-8);}
			if (jump_place == 5){Pou.transform.position = GameObject.Find("place5").transform.position; camera1.transform.position = new Vector3(88,8,-8);}
			if (jump_place == 6){Pou.transform.position = GameObject.Find("place6").transform.position; camera1.transform.position = new Vector3(103,8,-8);}
			if (jump_place == 7){Pou.transform.position = GameObject.Find("place7").transform.position; camera1.transform.position = new Vector3(118,8,-8);}
			if (jump_place == 8){Pou.transform.position = GameObject.Find("place8").transform.position; camera1.transform.position = new Vector3(133,8,-8);}
			if (jump_place == 9){Pou.transform.position = GameObject.Find("place9").transform.position; camera1.transform.position = new Vector3(148,8,-8);}
			if (jump_place == 10){Pou.transform.position = GameObject.Find("place10").transform.position; camera1.transform.position = new Vector3(163,8,-8);}
		} 
		// The name button toggles the name box and saves the name, email and password fields.
		if(GUI.Button( new Rect((Screen.width*65/100),Screen.height*15/100, Screen.width*30/100, Screen.height*6/100),pou_name,Butt_Black)) {
		menu_name = !menu_name;
		menu_minigame = false;
		PlayerPrefs.SetString("pou_name",pou_name);
		PlayerPrefs.SetString("pou_email",pou_email);
		PlayerPrefs.SetString("pou_password",pou_password);
		}
		
			
	
	}
	
	
	if(menu_name == true) {
		
		GUI.Box( new Rect((Screen.width*5/100),Screen.height*25/100, Screen.width*40/100, Screen.height*15/100),"NAME",Butt_Black);
		// The name field accepts at most 12 characters.
		pou_name = GUI.TextField(new Rect((Screen.width*7/100),Screen.height*30/100, Screen.width*35/100, Screen.height*7/100), pou_name, 12,Butt_Black);
		// Install age is shown with three-digit days and two-digit hours and minutes, for example
		// "005d, 07h 03m".
		GUI.Box( new Rect((Screen.width*50/100),Screen.height*25/100, Screen.width*45/100, Screen.height*30/100),"STATS"+"\n"+"Age: "+durationInstall.Days.ToString("000")+"d, "+durationInstall.Hours.ToString("00")+"h "+durationInstall.Minutes.ToString("00")+"m"+"\n"+"Run: "+game_run +"\n"+"Time: "+time_carre_pou +"m" +"\n"+"Shit clear: "+shit +"\n",Butt_Black);
		if(GUI.Button(new Rect(Screen.width*30/100,Screen.height*60/100, Screen.height*10/100, Screen.height*10/100),"",Butt_Black)) {
			// The two swatch buttons recolour the "Brzuch1" body and store the colour name under
			// "color_minion".
			GameObject.Find ("Brzuch1").GetComponent<Renderer>().material.color = new Color(0.851f,0.722f,0.316f);
			PlayerPrefs.SetString("color_minion","yiellow");
			Debug.Log ("zmienie kolor minionka1");
		}
		if(GUI.Button(new Rect(Screen.width*50/100,Screen.height*60/100, Screen.height*10/100, Screen.height*10/100),"",Butt_Black)) {
			GameObject.Find ("Brzuch1").GetComponent<Renderer>().material.color = new Color(0.828f,0.628f,0.96f);
			PlayerPrefs.SetString("color_minion","violet");
			Debug.Log ("zmienie kolor minionka2");
		}
		// Closing the box saves the fields. A name shorter than 2 characters is replaced by
		// "Player_" plus a random number from 0 to 99998, and the final name is also stored under
		// "my_name".
		if(GUI.Button(new Rect(Screen.width*70/100,Screen.height*50/100, Screen.width*10/100, Screen.height*6/100),"X",Butt_Black)) {
		menu_name = false;
		PlayerPrefs.SetString("pou_name",pou_name);
		PlayerPrefs.SetString("pou_email",pou_email);
		PlayerPrefs.SetString("pou_password",pou_password);
		if(pou_name.Length < 2) {pou_name = "Player_"+Random.Range (0, 99999);PlayerPrefs.SetString("pou_name",pou_name);}
		PlayerPrefs.SetString("my_name",pou_name);
		}	
	}
	
	
	
	
	
	
	
	
	
	if(menu_minigame == true) {
		// Exit saves the stop time and position first. SLoadLevel then hides the banner and loads
		// the chosen scene 0.7 s later.
		if(GUI.Button( new Rect(Screen.width*40/100,Screen.height*30/100, Screen.width*25/100, Screen.height*8/100),"SWING",Butt_Black)) {Exit();StartCoroutine(SLoadLevel("99999Swing"));}
		if(GUI.Button( new Rect(Screen.width*40/100,Screen.height*40/100, Screen.width*25/100, Screen.height*8/100),"FLAPPY",Butt_Black)) {Exit(); StartCoroutine(SLoadLevel("999999Flappy"));}
		if(GUI.Button( new Rect(Screen.width*40/100,Screen.height*50/100, Screen.width*25/100, Screen.height*8/100),"SMASHER",Butt_Black)) {Exit(); StartCoroutine(SLoadLevel("9999Smasher"));}
		if(GUI.Button( new Rect(Screen.width*40/100,Screen.height*70/100, Screen.width*25/100, Screen.height*8/100),"BACK",Butt_Black)) {
		menu_minigame = false;
		}		
		
	}
	
	
	
	
	
		
	if(menu == "shit"){
		// The clear button counts the cleaning, adds 2 food and 10 money, removes the first
		// "Shit-Body(Clone)" found, and lowers shitted, never below 0.
		if(GUI.Button(new Rect(Screen.width*35/100,Screen.height*90/100, Screen.width*30/100, Screen.height*10/100),"",Butt_Clear)) {menu_name = false;
		menu = "none";
		
		shit ++;
		food += 2;
		StartCoroutine(say_to_me("amam.wav"));
		money = money + 10;
		hack_save( );
		DestroyObject (GameObject.Find ("Shit-Body(Clone)"));
		if (shitted >0) {shitted --;} PlayerPrefs.SetInt("shitted",shitted); 
		}
	}

	
		if(menu == "Piano") {		
// Eight white keys, each 12% of the screen wide, run along the bottom and call Piano 1 to 8.
if(GUI.Button( new Rect(Screen.width*0/100,Screen.height*75/100, Screen.width*12/100, Screen.height*16/100),message,Piano1)) {StartCoroutine(Piano(1));} // do
if(GUI.Button( new Rect(Screen.width*12/100,Screen.height*75/100, Screen.width*12/100, Screen.height*16/100),message,Piano1)) {StartCoroutine(Piano(2));} // re
if(GUI.Button( new Rect(Screen.width*24/100,Screen.height*75/100, Screen.width*12/100, Screen.height*16/100),message,Piano1)) {StartCoroutine(Piano(3));} // mi
if(GUI.Button( new Rect(Screen.width*36/100,Screen.height*75/100, Screen.width*12/100, Screen.height*16/100),message,Piano1)) {StartCoroutine(Piano(4));} // fa
if(GUI.Button( new Rect(Screen.width*48/100,Screen.height*75/100, Screen.width*12/100, Screen.height*16/100),message,Piano1)) {StartCoroutine(Piano(5));} // so
if(GUI.Button( new Rect(Screen.width*60/100,Screen.height*75/100, Screen.width*12/100, Screen.height*16/100),message,Piano1)) {StartCoroutine(Piano(6));} // la
if(GUI.Button( new Rect(Screen.width*72/100,Screen.height*75/100, Screen.width*12/100, Screen.height*16/100),message,Piano1)) {StartCoroutine(Piano(7));} // si
if(GUI.Button( new Rect(Screen.width*84/100,Screen.height*75/100, Screen.width*12/100, Screen.height*16/100),message,Piano1)) {StartCoroutine(Piano(8));}

// Smaller Piano2 buttons sit over the white-key edges and reuse notes 3 and 6.
if(GUI.Button( new Rect(Screen.width*21/100,Screen.height*75/100, Screen.width*6/100, Screen.height*8/100),message,Piano2)) {StartCoroutine(Piano(3));} // mi
if(GUI.Button( new Rect(Screen.width*33/100,Screen.height*75/100, Screen.width*6/100, Screen.height*8/100),message,Piano2)) {StartCoroutine(Piano(3));} // mi
if(GUI.Button( new Rect(Screen.width*69/100,Screen.height*75/100, Screen.width*6/100, Screen.height*8/100),message,Piano2)) {StartCoroutine(Piano(6));} // la
if(GUI.Button( new Rect(Screen.width*81/100,Screen.height*75/100, Screen.width*6/100, Screen.height*8/100),message,Piano2)) {StartCoroutine(Piano(6));} // la
	}

	

	if(menu == "Percussion") {
// Six drum pads, each a square 20% of screen width on a side, call Piano 10 to 15.
if(GUI.Button( new Rect(Screen.width*00/100,Screen.height*60/100, Screen.width*20/100, Screen.width*20/100),message,Piano3)) {StartCoroutine(Piano(10));} 
if(GUI.Button( new Rect(Screen.width*10/100,Screen.height*70/100, Screen.width*20/100, Screen.width*20/100),message,Piano3)) {StartCoroutine(Piano(11));} 
if(GUI.Button( new Rect(Screen.width*30/100,Screen.height*80/100, Screen.width*20/100, Screen.width*20/100),message,Piano3)) {StartCoroutine(Piano(12));} 
if(GUI.Button( new Rect(Screen.width*50/100,Screen.height*80/100, Screen.width*20/100, Screen.width*20/100),message,Piano3)) {StartCoroutine(Piano(13));} 
if(GUI.Button( new Rect(Screen.width*70/100,Screen.height*70/100, Screen.width*20/100, Screen.width*20/100),message,Piano3)) {StartCoroutine(Piano(14));} 
if(GUI.Button( new Rect(Screen.width*80/100,Screen.height*60/100, Screen.width*20/100, Screen.width*20/100),message,Piano3)) {StartCoroutine(Piano(15));} 
	}	
		
	
	
	if(menu == "health"){
		// Medicine is offered only below 100 health. A result above 100 is clamped on save: 95 +
		// 25 is written as 120, then Pou_fat_overclock caps it and writes 100.
		if(health < 100){ 
		if(GUI.Button(new Rect(Screen.width*20/100,Screen.height*80/100, Screen.width*20/100, Screen.height*10/100),health10 +"x"+"\n" +"+10%",Butt_Black)) {if(health10 >= 1) {health += 10 ; health10--; StartCoroutine(say_to_me("health.wav")); hack_save( ); } else {StartCoroutine(say_to_me("poor.wav"));}}
		if(GUI.Button(new Rect(Screen.width*40/100,Screen.height*80/100, Screen.width*20/100, Screen.height*10/100),health25 +"x"+"\n" +"+25%",Butt_Black)) {if(health25 >= 1) {health += 25 ; health25 --; StartCoroutine(say_to_me("health.wav")); hack_save( );} else {StartCoroutine(say_to_me("poor.wav"));}}
		if(GUI.Button(new Rect(Screen.width*60/100,Screen.height*80/100, Screen.width*20/100, Screen.height*10/100),health50 +"x"+"\n" +"+50%",Butt_Black)) {if(health50 >= 1) {health += 50 ; health50 --; StartCoroutine(say_to_me("health.wav")); hack_save( );} else {StartCoroutine(say_to_me("poor.wav"));}}
	} else {StartCoroutine(SayNo());}
	}
	
	if(menu == "fridge"){
		// The fridge is open while food is below 130. Egg adds 7, sandwich 10, burger 15, pizza 25
		// and chocolate 20, and an empty slot plays "poor" instead.
		if(food < 130){ 
		if(GUI.Button(new Rect(Screen.width*0/100,Screen.height*80/100, Screen.width*20/100, Screen.height*12/100),fridge_egg +"x"+"\n" +EGG+"\n"+"+7%",Butt_Black)) {if(fridge_egg == 0) {StartCoroutine(say_to_me("poor.wav"));} else {fridge_egg --; StartCoroutine(say_to_me("amam.wav")); food += 7 ; hack_save( );}}
		if(GUI.Button(new Rect(Screen.width*20/100,Screen.height*80/100, Screen.width*20/100, Screen.height*12/100),fridge_sandwich +"x"+"\n" +SANDWICH+"\n"+"+10%",Butt_Black)) {if(fridge_sandwich == 0) {StartCoroutine(say_to_me("poor.wav"));} else {fridge_sandwich --; StartCoroutine(say_to_me("amam.wav")); food += 10 ; hack_save( );}}
		if(GUI.Button(new Rect(Screen.width*40/100,Screen.height*80/100, Screen.width*20/100, Screen.height*12/100),fridge_burger +"x"+"\n" +BURGER+"\n"+"+15%",Butt_Black)) {if(fridge_burger == 0) {StartCoroutine(say_to_me("poor.wav"));} else {fridge_burger --; StartCoroutine(say_to_me("amam.wav")); food += 15 ; hack_save( );}}
		if(GUI.Button(new Rect(Screen.width*60/100,Screen.height*80/100, Screen.width*20/100, Screen.height*12/100),fridge_pizza +"x"+"\n" +"PIZZA"+"\n"+"+25%",Butt_Black)) {if(fridge_pizza == 0) {StartCoroutine(say_to_me("poor.wav"));} else {fridge_pizza --; StartCoroutine(say_to_me("amam.wav")); food += 25 ; hack_save( );}}
		if(GUI.Button(new Rect(Screen.width*80/100,Screen.height*80/100, Screen.width*20/100, Screen.height*12/100),fridge_chocolate +"x"+"\n" +CHOCOLATE+"\n"+"+20%",Butt_Black)) {if(fridge_chocolate == 0) {StartCoroutine(say_to_me("poor.wav"));} else {fridge_chocolate --; StartCoroutine(say_to_me("amam.wav")); food += 20 ; hack_save( );}}
	} else {StartCoroutine(SayNo());}
	}	
	if(menu == "shop_hospital"){		
		// The hospital buttons cost 19, 30 and 50 and add one pack of +10, +25 or +50 health to
		// the stock.
		if(GUI.Button(new Rect(Screen.width*15/100,Screen.height*80/100, Screen.width*20/100, Screen.height*10/100),"\n"+19+"$",Butt_Black)) {if(money <19) {StartCoroutine(say_to_me("poor.wav"));} else {money = money - 19; StartCoroutine(play_sound(cash_register,0.6f));   health10 ++ ; hack_save( ); } }
		if(GUI.Button(new Rect(Screen.width*40/100,Screen.height*80/100, Screen.width*20/100, Screen.height*10/100),"\n"+30+"$",Butt_Black)) {if(money <30) {StartCoroutine(say_to_me("poor.wav"));} else {money = money - 30; StartCoroutine(play_sound(cash_register,0.6f)); health25 ++ ; hack_save( );} }
		if(GUI.Button(new Rect(Screen.width*65/100,Screen.height*80/100, Screen.width*20/100, Screen.height*10/100),"\n"+50+"$",Butt_Black)) {if(money <50) {StartCoroutine(say_to_me("poor.wav"));} else {money = money - 50;StartCoroutine(play_sound(cash_register,0.6f));   health50 ++ ; hack_save( );} }
	}	
	
	if(menu == "shop_sandwich"){		
		// Each food shop press moves one item into the fridge. Too little money plays SayPoor.
		if(GUI.Button(new Rect(Screen.width*40/100,Screen.height*80/100, Screen.width*20/100, Screen.height*10/100),"\n"+14+"$",Butt_Potaty)) {if(money <14) {StartCoroutine(SayPoor());} else {money = money - 14; StartCoroutine(play_sound(cash_register,0.6f));  Debug.Log("cash sound?");  fridge_sandwich ++ ; hack_save( ); } }
	}	
	if(menu == "shop_burger"){		
		if(GUI.Button(new Rect(Screen.width*40/100,Screen.height*80/100, Screen.width*20/100, Screen.height*10/100),"\n"+18+"$",Butt_Potaty)) {if(money <18) {StartCoroutine(SayPoor());} else {money = money - 18;StartCoroutine(play_sound(cash_register,0.6f));   fridge_burger ++ ; hack_save( ); } }
	}	
	if(menu == "shop_pizza"){		
		if(GUI.Button(new Rect(Screen.width*40/100,Screen.height*80/100, Screen.width*20/100, Screen.height*10/100),"\n"+25+"$",Butt_Potaty)) {if(money <25) {StartCoroutine(SayPoor());} else {money = money - 25;StartCoroutine(play_sound(cash_register,0.6f));   fridge_pizza ++ ; hack_save( ); } }
	}	
	if(menu == "shop_chocolate"){		
		if(GUI.Button(new Rect(Screen.width*40/100,Screen.height*80/100, Screen.width*20/100, Screen.height*10/100),"\n"+22+"$",Butt_Potaty)) {if(money <22) {StartCoroutine(SayPoor());} else {money = money - 22; StartCoroutine(play_sound(cash_register,0.6f));   fridge_chocolate ++ ; hack_save( ); } }
	}	
	
	if(menu == "hifi"){		
		// The track cycles 1 to 5 and back to 1. Each change adds play through play_add and
		// restarts "HiFi2" with the new clip.
		if(GUI.Button(new Rect(Screen.width*35/100,Screen.height*80/100, Screen.width*15/100, Screen.height*10/100),"|>",Butt_Potaty)) {hifi_music += 1;
		if(hifi_music == 0){hifi_music = 4;}	if(hifi_music == 6){hifi_music = 1;}
		if(hifi_music == 1){GameObject.Find ("HiFi2").GetComponent<AudioSource>().clip = music_drumbas;}
		if(hifi_music == 2){GameObject.Find ("HiFi2").GetComponent<AudioSource>().clip = music_electro;}
		if(hifi_music == 3){GameObject.Find ("HiFi2").GetComponent<AudioSource>().clip = music_rap;}
		if(hifi_music == 4){GameObject.Find ("HiFi2").GetComponent<AudioSource>().clip = music_vocal;}
		if(hifi_music == 5){GameObject.Find ("HiFi2").GetComponent<AudioSource>().clip = music_rock;}		
		StartCoroutine(play_add(1,1));
		hack_save ();
		GameObject.Find ("HiFi2").GetComponent<AudioSource>().Play();}
		if(GUI.Button(new Rect(Screen.width*55/100,Screen.height*80/100, Screen.width*15/100, Screen.height*10/100),"||",Butt_Black)) {GameObject.Find ("HiFi2").GetComponent<AudioSource>().Stop();}
	}	
}

public virtual IEnumerator Piano (int key) {
// Notes play as one-shots on this object's source. A white key adds at most 1 play per second and
// a drum pad at most 1 per 2 s through play_add. Presses during the 0.15 s lockout after a key
// below 10, or 0.05 s for a drum, are dropped.
if(one_piano == 1) {
		one_piano = 0;	
	if(key == 1){GetComponent<AudioSource>().PlayOneShot(do_snd, 1); StartCoroutine(play_add(1,1));}
	if(key == 2){GetComponent<AudioSource>().PlayOneShot(re_snd, 1); StartCoroutine(play_add(1,1));}
	if(key == 3){GetComponent<AudioSource>().PlayOneShot(mi_snd, 1); StartCoroutine(play_add(1,1));}
	if(key == 4){GetComponent<AudioSource>().PlayOneShot(fa_snd, 1); StartCoroutine(play_add(1,1));}
	if(key == 5){GetComponent<AudioSource>().PlayOneShot(so_snd, 1); StartCoroutine(play_add(1,1));}
	if(key == 6){GetComponent<AudioSource>().PlayOneShot(la_snd, 1); StartCoroutine(play_add(1,1));}
	if(key == 7){GetComponent<AudioSource>().PlayOneShot(si_snd, 1); StartCoroutine(play_add(1,1));}
	if(key == 8){GetComponent<AudioSource>().PlayOneShot(d2_snd, 1); StartCoroutine(play_add(1,1));}
	
	
	if(key == 10){GetComponent<AudioSource>().PlayOneShot(p1_snd, 1); StartCoroutine(play_add(1,2));}
	if(key == 11){GetComponent<AudioSource>().PlayOneShot(p2_snd, 1); StartCoroutine(play_add(1,2));}
	if(key == 12){GetComponent<AudioSource>().PlayOneShot(p3_snd, 1); StartCoroutine(play_add(1,2));}
	if(key == 13){GetComponent<AudioSource>().PlayOneShot(p4_snd, 1); StartCoroutine(play_add(1,2));}
	if(key == 14){GetComponent<AudioSource>().PlayOneShot(p5_snd, 1); StartCoroutine(play_add(1,2));}
	if(key == 15){GetComponent<AudioSource>().PlayOneShot(p6_snd, 1); StartCoroutine(play_add(1,2));}
	if(key == 16){GetComponent<AudioSource>().PlayOneShot(p7_snd, 1); StartCoroutine(play_add(1,2));}
	if(key == 17){GetComponent<AudioSource>().PlayOneShot(p8_snd, 1); StartCoroutine(play_add(1,2));}
	if (key < 10) { yield return new WaitForSeconds(0.15f);}  else { yield return new WaitForSeconds(0.05f);}
	one_piano = 1;
	}
}


////////////
public virtual void Wlacznik_on (){
		// Turns on the four room lights. Wlacznik_off, called from the bed contact, turns them
		// off.
		GameObject.Find ("Point Light1").GetComponent<Light>().enabled = true;
			GameObject.Find ("Point Light2").GetComponent<Light>().enabled = true;
			GameObject.Find ("Point Light3").GetComponent<Light>().enabled = true;
			GameObject.Find ("Point Light4").GetComponent<Light>().enabled = true;
}
public virtual void Wlacznik_off (){
		GameObject.Find ("Point Light1").GetComponent<Light>().enabled = false;
			GameObject.Find ("Point Light2").GetComponent<Light>().enabled = false;
			GameObject.Find ("Point Light3").GetComponent<Light>().enabled = false;
			GameObject.Find ("Point Light4").GetComponent<Light>().enabled = false;
}

 //........................................
public virtual void Pora_dnia(){ 
System.DateTime now = System.DateTime.Now;
var dayoftime = now.Hour;
GameObject Wlacznik1 = GameObject.Find ("DirectionalLight1");
GameObject Wlacznik2 = GameObject.Find ("DirectionalLight2");
GameObject Wlacznik3 = GameObject.Find ("DirectionalLight3");

		
		
}

/// <summary>
/// Keeps at most one pending timer, which waits 30 to 119 seconds and then runs one_shit.
/// </summary>
public virtual IEnumerator Fart () { if(oneSayFart == true) {oneSayFart = false;
yield return(new WaitForSeconds(Random.Range(30,120)));
 StartCoroutine(one_shit());
oneSayFart = true;}
}
////////////
public virtual IEnumerator one_shit () {
	// Starts a short buzz, swaps the body, head and nose to the dirty texture, and counts and
	// saves one more dropping.
	StartCoroutine(vibrations());
	GameObject.Find("Brzuch").GetComponent<Renderer>().material.mainTexture = Pou_shit_skin;

        GameObject.Find("Glowa").GetComponent<Renderer>().material.mainTexture = Pou_shit_skin;
		
       GameObject.Find("Nos").GetComponent<Renderer>().material.mainTexture = Pou_shit_skin;
		shitted ++;			 
		PlayerPrefs.SetInt("shitted",shitted);
				 if (can_speak_now == true){StartCoroutine(say_to_me("fart.wav"));}
	// The pet hops up 1.9 units, and the dropping appears within 0.5 units in x and z of this
	// object's position.
	Vector3 pouPosition = Pou.position;
	pouPosition.y += 1.9f;
	Pou.position = pouPosition;	
				float x = Random.Range(-0.5f, 0.5f);
                float z = Random.Range(-0.5f, 0.5f);

                Vector3 position3 = new Vector3(this.transform.position.x+x,this.transform.position.y, this.transform.position.z+z);

                Instantiate(objectToSpawn, position3, Quaternion.identity);
		yield return(new WaitForSeconds(1));
		if (can_speak_now == true){StartCoroutine(say_to_me("ofuck.wav"));}
		yield return(new WaitForSeconds(0.5f));
		// Each dropping costs 3 food, and hack_save floors the result at 0.
		food -= 3;
		hack_save( );
}


///////////////////////////////
public virtual IEnumerator play_add (int play_point,int play_time_delay) {
// Points are added at once and saved after the delay. Calls during the delay are dropped, capping
// the gain at play_point per play_time_delay seconds.
if(play_one == true) {
		   play_one = false;
		play += play_point;
		yield return(new WaitForSeconds(play_time_delay));
		hack_save( );
		play_one = true;}
}
/////////
public virtual IEnumerator energy_add (int energy_point,int energy_time_delay) {
// Same pattern as play_add, applied to energy.
if(energy_one == true) {
		energy_one = false;
		energy += energy_point;
		yield return(new WaitForSeconds(energy_time_delay));
		hack_save( );
		energy_one = true;}
}	
/////////////

public virtual IEnumerator play_sound(AudioClip play_sound, float volume) {if(one_play_sound == true) {one_play_sound = false;
		 		// The pet's source plays the clip. Other play_sound calls are blocked for the
		 		// length of the clip held by this object's AudioSource.
		 		Pou.GetComponent<AudioSource>().clip = play_sound; 
		Pou.GetComponent<AudioSource>().PlayOneShot(play_sound, volume);
		yield return(new WaitForSeconds(GetComponent<AudioSource>().clip.length));
		one_play_sound = true;}
	}
	
/////////////

public virtual IEnumerator OneSound(AudioClip clip, float volume, float time_sound) {
if(one_sound_on == true) {one_sound_on = false;
	// Plays on the ball's source and blocks further OneSound calls for time_sound seconds.
	ball.GetComponent<AudioSource>().PlayOneShot(clip, volume/GetComponent<AudioSource>().volume);
	yield return(new WaitForSeconds(time_sound));
  one_sound_on = true;}
}


//////////////
public virtual void Check_ill () {
// The thermometer shows at health 20 or below.
if(health > 20) {
		Termometr.GetComponent<Renderer>().enabled=false;
		}
		else {Termometr.GetComponent<Renderer>().enabled=true;
		
}
}
/////////////
public virtual IEnumerator vibrations () {
// One buzz keeps VibrationOn up for 0.2 s, then waits 1.5 s before another can start.
if(one_vibr == true) {
	one_vibr = false;
	VibrationOn = true;
	yield return(new WaitForSeconds(0.2f));	
	VibrationOn = false;
	yield return(new WaitForSeconds(1.5f));	
	one_vibr = true;
	}
}
public virtual void vibrations_real () {
	if(VibrationOn == true) {
			// Runs every frame, so the handset vibrates on each frame while the flag is up.
			Handheld.Vibrate();		
}
}
////////////////////////////
public virtual void Pou_fat_overclock () {
// Each cap writes the stats again through hack_save.
if(food > 130) {food = 130; hack_save( );}
if(health > 100) {health = 100; hack_save( );}
if(play > 100) {play = 100; hack_save( );}
if(energy > 100) {energy = 100; hack_save( );}
}

public virtual void hack_save () {
   // Floors the stats at 0, writes everything, then calls Pou_fat_overclock to cap the maxima. Any
   // cap calls hack_save again, and that second pass finds nothing to clamp, so the recursion ends
   // after one level. GUI_Refresh then runs in both passes.
   if (food <0 ) {food = 0;}
   if (health <0 ) {health = 0;}
   if (play <0 ) {play = 0;}
   if (energy <0 ) {energy = 0;}
   
   
		PlayerPrefs.SetInt("food",food);
		PlayerPrefs.SetInt("health",health);
		PlayerPrefs.SetInt("play",play);
		PlayerPrefs.SetInt("money",money);
		PlayerPrefs.SetInt("energy",energy);
		

		
		
		 
		PlayerPrefs.SetInt("fridge_chocolate",fridge_chocolate);
		PlayerPrefs.SetInt("fridge_pizza",fridge_pizza);
		PlayerPrefs.SetInt("fridge_sandwich",fridge_sandwich);
		PlayerPrefs.SetInt("fridge_burger",fridge_burger);
		PlayerPrefs.SetInt("fridge_egg",fridge_egg);
		
		PlayerPrefs.SetInt("health50",health50);
		PlayerPrefs.SetInt("health25",health25);
		PlayerPrefs.SetInt("health10",health10);
		 
		PlayerPrefs.SetInt("bad_answer",bad_answer);
		PlayerPrefs.SetInt("good_answer",good_answer);

		//////////////////////////
		
		PlayerPrefs.SetInt("level",level);
		PlayerPrefs.SetInt("goal_scores",goal_scores);
		 
			 
		
		PlayerPrefs.SetInt("shit",shit);
		PlayerPrefs.SetInt("find_coin",find_coin);
		PlayerPrefs.SetInt("krecik_found",krecik_found);
		
	    PlayerPrefs.SetInt("time_carre_pou",time_carre_pou);
		//////////
	 Pou_fat_overclock();
	GUI_Refresh ();
}

public virtual void GUI_Refresh () {
		GameObject.Find("GUI_Food").GetComponent<GUIText>().text = string.Empty+food;
		GameObject.Find("GUI_Health").GetComponent<GUIText>().text = string.Empty+health;
		GameObject.Find("GUI_Play").GetComponent<GUIText>().text = string.Empty+play;
		GameObject.Find("GUI_Energy").GetComponent<GUIText>().text = string.Empty+energy;
		GameObject.Find("GUI_Money").GetComponent<GUIText>().text = string.Empty+money+string.Empty;
		GameObject.Find("GUI_Level").GetComponent<GUIText>().text = string.Empty+level;
		GameObject.Find("GUI_Day").GetComponent<GUIText>().text = string.Empty + durationInstall.Days.ToString("00"); ;
		
		GUI_Health2.GetComponent<GUIText>().text = string.Empty+health;
		
 		// Bar height is ((width + height) × 2/3) × 7/100 × stat/100 in integer steps. For
 		// 1080×1920 this gives 3000 × 2/3 = 2000, then × 7/100 = 140, so food 50 draws 70 pixels
 		// and food 130 draws 182.
 		int GUI_Food_v = (((Screen.width+Screen.height)*2/3)*7/100*food/100);
		Rect foodInset = GUI_Food.GetComponent<GUITexture>().pixelInset;
		foodInset.height = GUI_Food_v;
		GUI_Food.GetComponent<GUITexture>().pixelInset = foodInset;
		int GUI_Health_v = (((Screen.width+Screen.height)*2/3)*7/100*health/100);
		Rect healthInset = GUI_Health.GetComponent<GUITexture>().pixelInset;
		healthInset.height = GUI_Health_v;
		GUI_Health.GetComponent<GUITexture>().pixelInset = healthInset;
		int GUI_Energy_v = (((Screen.width+Screen.height)*2/3)*7/100*energy/100);
		Rect energyInset = GUI_Energy.GetComponent<GUITexture>().pixelInset;
		energyInset.height = GUI_Energy_v;
		GUI_Energy.GetComponent<GUITexture>().pixelInset = energyInset;
		int GUI_Play_v = (((Screen.width+Screen.height)*2/3)*7/100*play/100);
		Rect playInset = GUI_Pou.GetComponent<GUITexture>().pixelInset;
		playInset.height = GUI_Play_v;
		GUI_Pou.GetComponent<GUITexture>().pixelInset = playInset;
}
////////////////////





public virtual void Pou_position () {
	  // A pet that falls below y −5 is put back at (0, 0, −10).
	  if(Pou.position.y < -5){  
		Pou.position = new Vector3(0, 0, -10);
	}
}
////////////////
public virtual IEnumerator Oko_mruga () {
if(sleep_now == false){
	// An awake pet with more than 20 energy keeps its eyes level, blinks after 1 to 5 s for 0.1 s,
	// and reopens to a 0.09 scale.
	if(energy > 20){	if(oko_mruga == true) { oko_mruga = false;
			Vector3 leftEyeAngles = Oko1.transform.eulerAngles;
			leftEyeAngles.z = 0;
			Oko1.transform.eulerAngles = leftEyeAngles;
			Vector3 rightEyeAngles = Oko2.transform.eulerAngles;
			rightEyeAngles.z = 0;
			Oko2.transform.eulerAngles = rightEyeAngles;
		yield return(new WaitForSeconds(Random.Range(1,6)));
			Vector3 leftEyeScale = Oko1.transform.localScale;
			leftEyeScale.y = 0.01f;
			Oko1.transform.localScale = leftEyeScale;
			Vector3 rightEyeScale = Oko2.transform.localScale;
			rightEyeScale.y = 0.01f;
			Oko2.transform.localScale = rightEyeScale;
		yield return(new WaitForSeconds(0.1f));
			leftEyeScale = Oko1.transform.localScale;
			leftEyeScale.y = 0.09f;
			Oko1.transform.localScale = leftEyeScale;
			rightEyeScale = Oko2.transform.localScale;
			rightEyeScale.y = 0.09f;
			Oko2.transform.localScale = rightEyeScale;
		// At 20 energy or less the eyes tilt by ±15 degrees, blink every second, and reopen only
		// to 0.03.
		oko_mruga = true;}} else {		if(oko_mruga == true) { oko_mruga = false;	
			Vector3 leftEyeAngles = Oko1.transform.eulerAngles;
			leftEyeAngles.z = 15;
			Oko1.transform.eulerAngles = leftEyeAngles;
			Vector3 rightEyeAngles = Oko2.transform.eulerAngles;
			rightEyeAngles.z = -15;
			Oko2.transform.eulerAngles = rightEyeAngles;
		// Integer Random.Range(1, 1) returns 1, so the wait is always one second.
		yield return(new WaitForSeconds(Random.Range(1,1)));
			Vector3 leftEyeScale = Oko1.transform.localScale;
			leftEyeScale.y = 0.01f;
			Oko1.transform.localScale = leftEyeScale;
			Vector3 rightEyeScale = Oko2.transform.localScale;
			rightEyeScale.y = 0.01f;
			Oko2.transform.localScale = rightEyeScale;
		yield return(new WaitForSeconds(0.1f));
			leftEyeScale = Oko1.transform.localScale;
			leftEyeScale.y = 0.03f;
			Oko1.transform.localScale = leftEyeScale;
			rightEyeScale = Oko2.transform.localScale;
			rightEyeScale.y = 0.03f;
			Oko2.transform.localScale = rightEyeScale;
		oko_mruga = true;}

	}
	} else {
	// While sleep_now is set, both eyes stay shut.
	Vector3 leftEyeScale = Oko1.transform.localScale;
	leftEyeScale.y = 0.01f;
	Oko1.transform.localScale = leftEyeScale;
	Vector3 rightEyeScale = Oko2.transform.localScale;
	rightEyeScale.y = 0.01f;
	Oko2.transform.localScale = rightEyeScale;
	}
	// Lzy is shown when food is 20 or below.
	if(food > 20){Lzy.GetComponent<Renderer>().enabled=false;
			}
		else {Lzy.GetComponent<Renderer>().enabled=true;}

}


////////////
public virtual IEnumerator  postScore (){
// The query string carries the name, contact fields, device and progress counters. Text fields are
// URL-escaped and numbers are appended as they are.
string addScoreUrl = "http://scores.example/testy/addscore.php?"; //be sure to add a ? to your url
string	highscore_url = addScoreUrl + "pou_name=" + WWW.EscapeURL(pou_name) +  "&pou_email=" + WWW.EscapeURL(pou_email) +  "&pou_password=" + WWW.EscapeURL(pou_password) +  "&device=" + WWW.EscapeURL(device) +  "&coins=" + money + "&day=" + durationInstall.Days + "&level=" + level + "&LANGUAGE=" + WWW.EscapeURL(LANGUAGE) + "&TimeInstall=" + WWW.EscapeURL(TimeInstall.ToString()) +  "&game_run=" + game_run +  "&time_carre_pou=" + time_carre_pou +  "&bad_answer=" + bad_answer +  "&good_answer=" + good_answer +  "&goal_scores=" + goal_scores +  "&find_coin=" + find_coin +  "&krecik_found=" + krecik_found +  "&shit=" + shit +  "&Android_ID=" + WWW.EscapeURL(Android_ID)
;	
	
	// These local copies are written before the request, so they are kept even if the post fails.
	PlayerPrefs.SetString("PlayerName", pou_name);
	PlayerPrefs.SetInt("Scores", money);
	PlayerPrefs.SetInt("GameRun", game_run);
	PlayerPrefs.SetInt("time_carre_pou", time_carre_pou);	
WWW hs_post = new WWW(highscore_url);
	// Yielding the WWW object waits for the request to finish. Only the error text is checked, and
	// the reply body is not read.
	yield return hs_post;	
	if(!string.IsNullOrEmpty(hs_post.error)) 
{
    print("There was an error posting the high score: " + hs_post.error);
}  
}

/////
/// 
public virtual IEnumerator SLoadLevel(string level) {
	// The banner is hidden before the 0.7 s wait and the scene load.
	admob.HideBanner();
yield return new WaitForSeconds(0.7f);
	Application.LoadLevel (level);
}
	 



public virtual void QQuit () {
// Escape, which is also the Android back key, saves through Exit and then quits.
if (Input.GetKeyDown(KeyCode.Escape)) {
								Debug.Log ("*****live.js - esc");

				Exit();
				Application.Quit ();
				
		}
}
public virtual void Exit () {
	Debug.Log ("*****live.js - quit,load level 2");
	
	// Saves the stop time, sleep flag and pet position that Start reads back on the next launch.
	TimeStop = System.DateTime.Now;
								
	PlayerPrefs.SetString("TimeStop", TimeStop.ToString());
	if (puniam == 1) {PlayerPrefs.SetString("TimeLastLongSleep", System.DateTime.Now.ToString());}
	PlayerPrefs.SetInt("puniam", puniam);

PlayerPrefs.SetFloat("Pou_x",Pou.position.x);
PlayerPrefs.SetFloat("Pou_y",Pou.position.y);
PlayerPrefs.SetFloat("Pou_z",Pou.position.z);
		// Returns screen dimming to the system setting.
		Screen.sleepTimeout = SleepTimeout.SystemSetting;
							PlayerPrefs.SetString("TimeStop", System.DateTime.Now.ToString());

}

public virtual void Main () {
 // Clears the email and password fields.
 pou_email = string.Empty;
 pou_password = string.Empty;
} 

}
