/*
 * Keeps the pet's saved state in PlayerPrefs and prepares the scene when it loads. Awake sizes the
 * texts, writes starting stock on the first run, reads every stored value back into public fields,
 * and lowers the needs for each whole hour since the last stop time. It then removes the level
 * barriers the saved level allows and calls hack_save, which floors the needs at zero and writes
 * them back with a weighted checksum. The many public fields hold Inspector-assigned styles,
 * clips, lights and texts that other methods of this class share. Intersitial shows two
 * interstitial ads at random delays through the admob component found on the same GameObject.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;

[System.Serializable]

public partial class VirtualPet : MonoBehaviour {

	/// <summary>
	/// Replaced in Awake by the GoogleMobileAdsDemoScript on the same GameObject, so any Inspector
	/// value is overwritten; Intersitial needs it non-null.
	/// </summary>
	public GoogleMobileAdsDemoScript admob;

/// <summary>
/// Button styles whose fontSize Fonts sets to a thirtieth of the screen height, so each one must be
/// assigned before Awake runs.
/// </summary>
public GUIStyle Butt_Black;
public GUIStyle Butt_Black2;
public GUIStyle Butt_Green;
public GUIStyle Butt_Blue;
public GUIStyle Butt_Red;
public GUIStyle Butt_Violet;

public string Android_ID;
public string LANGUAGE;


public bool one_idle = true;
public bool one_hit = true;
public int demo;
public int demo_y= Screen.height*15/100;
public int scrool_on;
public float ElapsedSeconds;
public WWW hs_get;
public WWW hs_get2;
public WWW hs_get3;
/// <summary>
/// The four needs that Awake lowers for the time away and hack_save floors at zero; nothing shown
/// here caps them from above.
/// </summary>
public int food;
public int health;
public int play;
public int energy;
public float wait_collision=0.05F;
public string addScoreUrl;
public string highscoreUrl;
public WWW internet_test;
public string internet_test_string;
public int internet;
public int one_getscores;
public string serwer;
public float distance_ball;
public int cameraIndex;
public string menu_secret;
public int a;
public int b;

	public int x0;
	public int x1;
	public int x2;
	public int x3;

public int good_answer;
public int bad_answer;

	public int matma1;
	public int matma2;
	public int matma3;

public GUITexture GUI_Food;
public GUITexture GUI_Health;
public GUITexture GUI_Energy;

public GUITexture GUI_Pou;
public string message;
public bool one_message = true;
public Transform PetTransform;
public Camera camera1;
public string pou_name;
public string pou_email;
public string pou_email2;
public string pou_password;
public string pou_password2;
public int main_menu = 1;
public bool one_on_controller_Hit = true;
	public Transform objectToSpawn;
	public Transform PlaceSpawn;
	
	public Texture2D TvFrame1;
	public Texture2D TvFrame2;
	public Texture2D TvFrame3;
	public Texture2D TvFrame4;

	public Color color1; 
	public Color color2;
	public Color color3;
	public Color color4;
	public Color color5;

public int goal_scores;
	public int krecik_found;
	public int time_carre_pou;
	public int time_play;

public GameObject Belly;
public GameObject Zzz;
public GameObject SoapBubbles;
public GameObject leftEye;
public GameObject rightEye;
	
public GameObject GUI_Health2;
public GameObject Termometr;
public GameObject hungerIcon;

public GameObject FPS;
public GameObject FPS2;
public GameObject Cooler;

public Transform ball;
public Transform ball2;
public int ball_kick = 150;

	public AudioClip basket_sound;
	public AudioClip gwizdek_sound;
	public AudioClip gold;
	public AudioClip WowSound;
	public AudioClip cash_register;
	public AudioClip bell;

public bool menu_shit;
public bool menu_health;
public bool menu_fridge;
public bool menu_tv;
public bool menu_szafa;  // czapki i okulary
public bool menu_school;
public bool menu_shop;
public bool menu_hifi;
public bool menu_matma;

public bool menu_name;
public bool menu_game;
public bool menu_wlacznik;
public bool menu_red_button;
public bool menu_potaty_vs_shit;

public bool menu_flappy;
public string menu_secret_kind;

public int I_buy_czapka;
public int I_buy_czapka2;
public int I_buy_czapka3;
public int I_buy_czapka4;
public int I_buy_czapka5;
public int I_buy_czapka6;
public int I_buy_czapka7;
public int I_buy_czapka8;
public int I_buy_czapka9;
public int I_buy_czapka10;
public int I_buy_okular;
public int I_buy_okulary;
public int I_buy_okularyR;
public int I_buy_rzesy;
public int I_buy_wasik;

public int I_have_czapka;
public int I_have_czapka2;
public int I_have_czapka3;
public int I_have_czapka4;
public int I_have_czapka5;
public int I_have_czapka6;
public int I_have_czapka7;
public int I_have_czapka8;
public int I_have_czapka9;
public int I_have_czapka10;
public int I_have_okular;
public int I_have_okulary;
public int I_have_okularyR;
public int I_have_rzesy;
public int I_have_wasik;
public bool one_say_what_feel = true;
public bool sleep_now;
public bool SwitchOn = true;
public bool oneSayNo = true;
public bool oneSayPoor = true;
public bool one_tv = true;
public bool oneSayFart = true;
public bool one_play_sound = true;
public bool one_adds = true;

public bool one_gui = true;
public bool one_sound_on = true;

public bool play_one = true;
public bool energy_one = true;

public bool one_speak = true;
public bool can_speak_now = true;
public int say_word;
public bool go_jump_place;

public int speak_random;

/// <summary>
/// The initializer only matters until Awake runs, because Awake always overwrites money from
/// PlayerPrefs, which holds 500 after the first run.
/// </summary>
public int money = 100;
public int shit = 0;
public int find_coin = 0;
public int game_run = 0;
public int foodlost=0;
public int healthlost=0;
public int playlost=0;
public int energylost=0;
public int long_sleep=0;
/// <summary>
/// Saved progress level; Destroy_Sciana removes more barrier objects as it rises, and it counts
/// twice in the checksum.
/// </summary>
public int level=0;
public string device;
public int jump_place=1;
public int one_say_buy_me;
/// <summary>
/// hack_pou receives the checksum read back from PlayerPrefs, while hack_int_save holds the sum
/// recomputed from the current fields.
/// </summary>
public int hack_pou;
public int hack_int_save;

public AudioClip music_drumbas;  
public AudioClip music_electro;  
public AudioClip music_rap;  
public AudioClip music_rock;  
public AudioClip music_scratch;  
public AudioClip music_salsa;  
public AudioClip music_vocal;  
public GameObject poul_save;


public bool Shake;

	public AudioClip FightSound;
	public AudioClip TreeCrash;

	public int FirstPlay;

public bool onetimesound;

public bool MicEnabled = true;
public bool blinkReady = true;
public int one_cam;
public bool menu_on;
public int menu_buy_me;
public bool menu_shop_egg;
public bool menu_shop_burger;
public bool menu_shop_sandwich;
public bool menu_shop_pizza;
public bool menu_shop_chocolate;
public bool menu_shop_health10;
public bool menu_shop_health25;
public bool menu_shop_health50;
public bool menu_shop_czapka;
public bool menu_shop_czapka2;
public bool menu_shop_czapka3;
public bool menu_shop_czapka4;
public bool menu_shop_czapka5;
public bool menu_shop_czapka6;
public bool menu_shop_czapka7;
public bool menu_shop_czapka8;
public bool menu_shop_czapka9;
public bool menu_shop_czapka10;
public bool menu_shop_okular;
public bool menu_shop_okulary;
public bool menu_shop_okularyR;
public bool menu_shop_rzesy;
public bool menu_shop_wasik;

/// <summary>
/// Stock counts that are written on the first run, loaded in Awake and saved by hack_save.
/// </summary>
public int fridge_chocolate;
public int fridge_pizza;
public int fridge_sandwich;
public int fridge_burger;
public int fridge_egg;
public int health10;
public int health25;
public int health50;

public bool learn_on;
public bool one_random = true;
public bool can_speak = true;
public bool can_quit;

/// <summary>
/// Read as a mode flag in Awake: at 0 energy falls while the app is closed, at 1 it rises at twice
/// the loss rate, and any other value leaves it unchanged.
/// </summary>
public int puniam;
public bool vibrationOn;
public bool on_off;
public bool one_vibr=true;
public int vibrate;

public float vibr_sec=1.0F;
public float pause_sec=1.0F;


/// <summary>
/// TimeStop and TimeInstall are kept in PlayerPrefs as culture-formatted strings and parsed back
/// with DateTime.Parse.
/// </summary>
public System.DateTime TimeStop;
public System.DateTime TimeInstall;
public System.DateTime TimeNow;
public int wczoraj;
public int wczoraj_magic_box;
/// <summary>
/// Time between the stored stop time and this launch; Awake turns it into need losses.
/// </summary>
public System.TimeSpan durationSleepApp;
public System.TimeSpan durationInstall;

private int pintBufferSize;
private int pintNumBuffers;
private int pintOutputRate=44100; 
private string pstrFilename;
private int pintHeaderSize=44; 
private bool pbooOutput;
private FileStream fileStream;
private AudioSource pausAudio;

public AudioClip sound;
public Light Pointlight1;  
public Light Pointlight2;  
public Light Pointlight3;  
public Light Pointlight4;  
public Light Pointlight5;  
public Light Pointlight6;  
public Light Pointlight7;  
public Light Pointlight8;  
public Light Pointlight9;  
public Light Pointlight10;  
public Light Pointlight11;  
public Light Pointlight12;
public Light Pointlight13;
public Light Pointlight14;
public Light Pointlight15;

public int Purchase1;
public int Purchase2;
public int Purchase3;
public int Purchase4;
public int Purchase5;
public int Purchase6;
public int Purchase7;
public int Purchase8;
public int Purchase9;
public int Purchase10;
public int one_disable1;
public int one_disable2;

/// <summary>
/// English default texts; Unity serializes public fields, so values set in the Inspector replace
/// these initializers.
/// </summary>
public string AGE="AGE:";
public string buy = "BUY";

	public string CYLINDER = "CYLINDER";
	public string CILIA = "CILIA";
	public string MONOCLE = "MONOCLE";
	public string GLASSES = "GLASSES";
	public string PINK_GLASSES = "PINK\nGLASSES";
	public string MUSTACHE = "MUSTACHE";
	public string CLEAR = "CLEAR";
	public string EGG = "EGG";
	public string SANDWICH = "SANDWICH";
	public string BURGER = "BURGER";
	public string CHOCOLATE = "CHOCOLATE";
	public string GOOD = "GOOD";
	public string BAD = "BAD";
	
public string LEARN_WORD = "TOUCH TO \nTEACH ME SPEAK";
public string SPEAK_INFO = "TOUCH WORD AND SAY IT";
public string SPEAK_NOW  = "SPEAK NOW";

public string CLOSE  = "CLOSE";
public string NO  = "NO";
public string PRRR = "PRRR\n(FART)";
public string STUPID = "STUPID";
public string O_FUCK = "OOPS!";

public string IM = "I'M";
public string YOU_ARE = "YOU\nARE";
public string HUNGRY = "HUNGRY";
public string BORING = "BORING";
public string SICK = "SICK";
public string POOR = "POOR";
public string SLEEPY = "SLEEPY";
public string I_NEED = "I NEED";

public string HEALTH = "HEALTH";
public string ENERGY = "ENERGY";
public string MONEY = "MONEY";
public string FUN = "FUN";
public string FOOD = "FOOD";
public string SZAFA_PUSTA = "WARDROBE EMPTY\nGO TO MARKET";

public string NAME_TRANSLATE ="NAME";
public string REPLAY = "REPLAY";
public string PASSWORD = "PASSWORD";
public string CLOSE_PION = "C\nL\nO\nS\nE";

//////Stats
public string game_starts= "GAME STARTS: ";
public string playing_time="FUN TIME: ";
public string last_visit="ABSENCE:\n";
public string bad_reply="BAD REPLY: ";
public string good_reply="GOOD REPLY: ";
public string GOAL="GOALS: ";
public string coin_found="GOLD COINS: ";
public string mole_found="MOLES FOUND: ";
public string shit_clear="SHIT CLEAR: ";
public string scores_text="SCORES";
public string STATS="STATS";
public string DOWNLOAD_FULL = "DOWNLOAD FULL VERSION";
public string INTERNET_NEED = "required internet";
public string ONLY_ONCE_DAY = "only once a day";
public string CANT_SPEAK="LEARN TO\nSPEAK!";
public string NAME_ME = "GIVE ME NAME";

//Fonts 

public int font_size;
public Font Font9;
public Font Font12;
public Font Font18;
public Font Font24;
public Font Font30;
public Font Font38;

//SOUNDSSS !!!!!!!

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

/// <summary>
/// Runs the whole load sequence; the order matters because every field read here is later used by
/// hack_save, which writes the same values back.
/// </summary>
public virtual void Awake ()
{

// Must come first so that Intersitial has an ad component to call.
admob = (GoogleMobileAdsDemoScript)GetComponent(typeof(GoogleMobileAdsDemoScript));

// Called before anything else, so the named GUI objects that Fonts looks up must already exist in
// the scene.
Fonts();

////Save 1 time

  if (PlayerPrefs.HasKey("food") == false){

// A missing "food" key marks a first run. Setting TimeStop equal to the install time means the
// first decay works out to zero hours.
PlayerPrefs.SetString("TimeInstall", System.DateTime.Now.ToString());
PlayerPrefs.SetString("TimeStop", System.DateTime.Now.ToString());
TimeInstall = System.DateTime.Parse(PlayerPrefs.GetString("TimeInstall"));

// These starting values are written straight to PlayerPrefs below, because the load section
// further down overwrites every field from storage.
food= 88;
health= 17;
play = 13;
energy = 55;
money = 500;


	 fridge_chocolate = 5;
	 fridge_pizza = 2;
     fridge_sandwich = 6;    
	 fridge_burger  = 3;
	 fridge_egg  = 20;
	 
	 health10=6;
	 health25=4;
	 health50=2;

PlayerPrefs.SetInt("fridge_chocolate", fridge_chocolate);             
PlayerPrefs.SetInt("fridge_pizza", fridge_pizza);             
PlayerPrefs.SetInt("fridge_sandwich", fridge_sandwich);           
PlayerPrefs.SetInt("fridge_burger", fridge_burger);             
PlayerPrefs.SetInt("fridge_egg", fridge_egg);             

PlayerPrefs.SetInt("food", food);             
PlayerPrefs.SetInt("health", health);              
PlayerPrefs.SetInt("play", play);       
PlayerPrefs.SetInt("energy", energy);              
PlayerPrefs.SetInt("money", money);            
PlayerPrefs.SetInt("health10", health10);          
PlayerPrefs.SetInt("health25", health25);            
PlayerPrefs.SetInt("health50", health50);            

		}

// Stored on the component for other code; nothing in this method uses the device identifier, model
// or language after reading them.
Android_ID = SystemInfo.deviceUniqueIdentifier;


// LANGUAGE holds the name of the SystemLanguage enum value, such as "English".
device = SystemInfo.deviceModel;

//Language
LANGUAGE = Application.systemLanguage.ToString();



//number  RUN
    game_run = PlayerPrefs.GetInt("game_run") + 1;
    // A missing key reads as 0, so the first launch stores 1.
    PlayerPrefs.SetInt("game_run", game_run);
	
//demo
		    PlayerPrefs.SetInt("demo", demo);


// The objects are looked up by name; GameObject.Find returns null if a name is absent, and later
// uses of these fields rely on them being found.
Belly = GameObject.Find("Brzuch");
Zzz = GameObject.Find("Zzz");
SoapBubbles = GameObject.Find("SoapBubbles");
leftEye = GameObject.Find ("Oko1");
rightEye = GameObject.Find ("Oko2");
GUI_Health2 = GameObject.Find ("GUI_Health");
Termometr = GameObject.Find("Termometr");
hungerIcon = GameObject.Find ("Lzy");


{
// A stored x of exactly 0, which is also what a missing key returns, leaves the pet where the
// scene placed it. y and z are restored only when x is nonzero.
float x = PlayerPrefs.GetFloat("Pou_x");
if (x != 0)
{
	PetTransform.position = new Vector3(x, PlayerPrefs.GetFloat("Pou_y"), PlayerPrefs.GetFloat("Pou_z"));
}


}

////////------------------------------------
StartCoroutine(check_can_say());

/////
food = PlayerPrefs.GetInt("food");             
// Every key read here returns 0 if it was never written, except the ones the first-run block
// stored above.
health = PlayerPrefs.GetInt("health");              
play = PlayerPrefs.GetInt("play");       
money = PlayerPrefs.GetInt("money");            
energy = PlayerPrefs.GetInt("energy");              
level = PlayerPrefs.GetInt("level");            
bad_answer=PlayerPrefs.GetInt("bad_answer");            
good_answer = PlayerPrefs.GetInt("good_answer");            
hack_pou =PlayerPrefs.GetInt("hack_pou");            
health10 = PlayerPrefs.GetInt("health10");            
health25 = PlayerPrefs.GetInt("health25");            
health50 = PlayerPrefs.GetInt("health50");            
puniam = PlayerPrefs.GetInt("puniam");            
shit = PlayerPrefs.GetInt("shit");            
find_coin = PlayerPrefs.GetInt("find_coin");            
krecik_found = PlayerPrefs.GetInt("krecik_found");            
time_carre_pou = PlayerPrefs.GetInt("time_carre_pou");            
wczoraj = PlayerPrefs.GetInt("wczoraj");            
wczoraj_magic_box = PlayerPrefs.GetInt("wczoraj_magic_box");            
goal_scores = PlayerPrefs.GetInt("goal_scores");            
I_buy_czapka = PlayerPrefs.GetInt("I_buy_czapka");            
I_buy_czapka2 = PlayerPrefs.GetInt("I_buy_czapka2");            
I_buy_czapka3 = PlayerPrefs.GetInt("I_buy_czapka3");            
I_buy_czapka4 = PlayerPrefs.GetInt("I_buy_czapka4");             
I_buy_czapka5 = PlayerPrefs.GetInt("I_buy_czapka5");            
I_buy_czapka6 = PlayerPrefs.GetInt("I_buy_czapka6");            
I_buy_czapka7 = PlayerPrefs.GetInt("I_buy_czapka7");            
I_buy_czapka8 = PlayerPrefs.GetInt("I_buy_czapka8");            
I_buy_czapka9 = PlayerPrefs.GetInt("I_buy_czapka9");            
I_buy_czapka10 = PlayerPrefs.GetInt("I_buy_czapka10");            
I_buy_okular = PlayerPrefs.GetInt("I_buy_okular");            
I_buy_okulary = PlayerPrefs.GetInt("I_buy_okulary");            
I_buy_okularyR = PlayerPrefs.GetInt("I_buy_okularyR");            
I_buy_rzesy =PlayerPrefs.GetInt("I_buy_rzesy");            
I_buy_wasik =PlayerPrefs.GetInt("I_buy_wasik");            

// The I_buy and I_have wardrobe values are loaded here, but hack_save doesn't write them.
I_have_czapka = PlayerPrefs.GetInt("I_have_czapka");            
I_have_czapka2 = PlayerPrefs.GetInt("I_have_czapka2");            
I_have_czapka3 = PlayerPrefs.GetInt("I_have_czapka3");            
I_have_czapka4 = PlayerPrefs.GetInt("I_have_czapka4");             
I_have_czapka5 = PlayerPrefs.GetInt("I_have_czapka5");            
I_have_czapka6 = PlayerPrefs.GetInt("I_have_czapka6");            
I_have_czapka7 = PlayerPrefs.GetInt("I_have_czapka7");            
I_have_czapka8 = PlayerPrefs.GetInt("I_have_czapka8");            
I_have_czapka9 = PlayerPrefs.GetInt("I_have_czapka9");            
I_have_czapka10 = PlayerPrefs.GetInt("I_have_czapka10");            
I_have_okular = PlayerPrefs.GetInt("I_have_okular");            
I_have_okulary = PlayerPrefs.GetInt("I_have_okulary");            
I_have_okularyR = PlayerPrefs.GetInt("I_have_okularyR");            
I_have_rzesy =PlayerPrefs.GetInt("I_have_rzesy"  );            
I_have_wasik =PlayerPrefs.GetInt("I_have_wasik"  );            
	
fridge_chocolate = PlayerPrefs.GetInt("fridge_chocolate");            
fridge_pizza = PlayerPrefs.GetInt("fridge_pizza");            
fridge_sandwich = PlayerPrefs.GetInt("fridge_sandwich");            
fridge_burger = PlayerPrefs.GetInt("fridge_burger");            
fridge_egg = PlayerPrefs.GetInt("fridge_egg");            

// Checksum of the values as loaded, before any decay. hack_save recomputes it with the same
// weights after the losses are applied.
hack_int_save = 21*food + 8*health + 4*play +6*money + 11*energy - bad_answer + good_answer + 2*level;
		
//TIME 
		TimeInstall = System.DateTime.Parse(PlayerPrefs.GetString("TimeInstall"));
		TimeNow = System.DateTime.Now;
		TimeStop = System.DateTime.Parse(PlayerPrefs.GetString("TimeStop"));
		// If the device clock is earlier than the stored stop time, this span is negative.
		durationSleepApp = TimeNow - TimeStop;
		durationInstall = TimeNow - TimeInstall;
		
// Total whole minutes away, divided by 60 with integer division to get whole hours, then times 16.
// For example, 2 h 50 min gives 170 / 60 = 2, and 2 * 16 = 32 food lost. An absence under an hour
// costs nothing, and partial hours are never carried over to the next launch.
foodlost = (durationSleepApp.Minutes+durationSleepApp.Hours*60+durationSleepApp.Days*24*60)/60*16;
food = food-foodlost;
// Same whole-hour count at 4 health per hour; play below drops by 20 per hour and energy by 8.
healthlost = (durationSleepApp.Minutes+durationSleepApp.Hours*60+durationSleepApp.Days*24*60)/60*4;
health = health-healthlost;
playlost = (durationSleepApp.Minutes+durationSleepApp.Hours*60+durationSleepApp.Days*24*60)/60*20;
play = play-playlost;
	
	energylost = (durationSleepApp.Minutes+durationSleepApp.Hours*60+durationSleepApp.Days*24*60)/60*8;
// Reads the flag from PlayerPrefs rather than the puniam field, which was loaded from the same key
// above. At 1, three hours away gives 3 * 8 * 2 = 48 energy gained.
if (PlayerPrefs.GetInt("puniam") == 0)	energy = energy-energylost;
if (PlayerPrefs.GetInt("puniam") == 1)	energy = energy+energylost*2;

// Resets the stop time to now, so the next launch measures only from this moment and the same
// absence is never charged twice.
TimeStop = System.DateTime.Now;
PlayerPrefs.SetString("TimeStop", System.DateTime.Now.ToString());
// Shows whole days since install, padded to two digits: 7 becomes "07", while 123 stays "123".
GameObject.Find("GUI_Day").GetComponent<GUIText>().text = string.Empty + durationInstall.Days.ToString("00");

// Runs after level has been loaded, so barriers already unlocked are removed at startup.
Destroy_Sciana();

// Writes the decayed needs back, flooring them at zero first, and refreshes the GUI.
hack_save();
}


/// <summary>
/// After 2.5 seconds, sets cameraIndex and one_cam to 1.
/// </summary>
IEnumerator camera4()
{
	yield return  new WaitForSeconds(2.5f);
	cameraIndex=1;
	one_cam=1;

}

/// <summary>
/// The thresholds are cumulative: level 4 removes the first three barriers, and level 8 or higher
/// removes all five. Each barrier is found by its exact object name.
/// </summary>
public virtual void  Destroy_Sciana (){

	if (level >=1)
		Destroy(GameObject.Find ("Sciana-Level-Las"));
	if (level >=2)
		Destroy(GameObject.Find ("Sciana-Level-Dynia"));
	if (level >=3)
		Destroy(GameObject.Find ("Sciana-Level-Plaza1"));
	if (level >=5)
		Destroy(GameObject.Find ("Sciana-Level-Plaza2"));
	if (level >=8)
		Destroy(GameObject.Find ("Sciana-Level-WonderLand1"));


}

/// <summary>
/// Waits a whole number of seconds from 20 to 59, because the integer Random.Range excludes its
/// maximum, and requests and shows an ad. It then waits 60 to 119 seconds and does the same again.
/// Each run of the coroutine shows at most two ads.
/// </summary>
public virtual IEnumerator Intersitial()
{

 		yield return new WaitForSeconds(Random.Range(20,60));
		admob.RequestInterstitial();
		admob.ShowInterstitial();

       yield return new WaitForSeconds(Random.Range(60,120));
		admob.RequestInterstitial();
		admob.ShowInterstitial();

}

/// <summary>
/// Loads the saved name, e-mail and password over Main's placeholders, then ends; all other setup
/// happens in Awake.
/// </summary>
public virtual IEnumerator Start  (){
	if (PlayerPrefs.GetString("pou_name") != string.Empty) {pou_name = PlayerPrefs.GetString("pou_name"); pou_email = PlayerPrefs.GetString("pou_email"); pou_password = PlayerPrefs.GetString("pou_password");}
	yield break;
}

/// <summary>
/// Needs below zero are floored at 0 and never capped above. The checksum uses the weights 21, 8,
/// 4, 6, 11, -1, +1 and 2. With the first-run values (food 88, health 17, play 13, money 500,
/// energy 55, others 0), it is 1848 + 136 + 52 + 3000 + 605 = 5641.
/// </summary>
public virtual void hack_save(){
    
	if (food<0) food = 0;
	if (health<0) health = 0;
	if (play<0) play = 0;
	if (energy<0) energy = 0;

	hack_int_save = 21*food + 8*health + 4*play +6*money + 11*energy - bad_answer + good_answer + 2*level;
    PlayerPrefs.SetInt("hack_pou", hack_int_save);             

	// Only the keys listed below are written here; puniam, wczoraj, wczoraj_magic_box and the
	// wardrobe values are not.
	PlayerPrefs.SetInt("food", food);             
	PlayerPrefs.SetInt("health", health);              
	PlayerPrefs.SetInt("play", play);       
	PlayerPrefs.SetInt("money", money);            
	PlayerPrefs.SetInt("energy", energy);            
	
	PlayerPrefs.SetInt("fridge_chocolate", fridge_chocolate);             
	PlayerPrefs.SetInt("fridge_pizza", fridge_pizza);             
	PlayerPrefs.SetInt("fridge_sandwich", fridge_sandwich);           
	PlayerPrefs.SetInt("fridge_burger", fridge_burger);             
	PlayerPrefs.SetInt("fridge_egg", fridge_egg);             
	
	PlayerPrefs.SetInt("health50", health50);             
	PlayerPrefs.SetInt("health25", health25);             
	PlayerPrefs.SetInt("health10", health10);             
	
	PlayerPrefs.SetInt("bad_answer", bad_answer);             
	PlayerPrefs.SetInt("good_answer", good_answer);  
	PlayerPrefs.SetInt("level", level);  

	PlayerPrefs.SetInt("goal_scores", goal_scores);             
	PlayerPrefs.SetInt("shit", shit);             
	PlayerPrefs.SetInt("find_coin", find_coin);             
	PlayerPrefs.SetInt("krecik_found", krecik_found);             
	PlayerPrefs.SetInt("time_carre_pou", time_carre_pou);   
	
	// Called last, so the GUI shows the values after they have been floored.
	GUI_Refresh();
}

/// <summary>
/// Sizes depend on the screen height at call time. On a 1080-pixel screen the buttons get 1080 / 30
/// = 36 and the stat texts get 1080 / 35 = 30, using integer division. font_size is always set to
/// 38 here, whatever the screen size.
/// </summary>
public virtual void Fonts()
{
	//FONTS//FONTS//FONTS//FONTS//FONTS//FONTS
	
	font_size = 38;
	
	Butt_Black.fontSize = Screen.height/30;
	Butt_Black2.fontSize = Screen.height/30;
	Butt_Green.fontSize = Screen.height/30;
	Butt_Blue.fontSize = Screen.height/30;
	Butt_Red.fontSize = Screen.height/30;
	Butt_Violet.fontSize = Screen.height/30;
	
	//FOOD
	
	GameObject.Find ("GUI_Food").GetComponent<GUIText>().fontSize = Screen.height/35;
	
	//HEALTH
	
	GameObject.Find ("GUI_Health").GetComponent<GUIText>().fontSize = Screen.height/35;
	
	//PLAY
	
	GameObject.Find ("GUI_Play").GetComponent<GUIText>().fontSize = Screen.height/35;
	
	//ENERGY
	
	GameObject.Find ("GUI_Energy").GetComponent<GUIText>().fontSize = Screen.height/35;
	
	//MONEY
	
	GameObject.Find ("GUI_Money").GetComponent<GUIText>().fontSize = Screen.height/35;
	
	//LEVEL
	
	GameObject.Find ("GUI_Level").GetComponent<GUIText>().fontSize = Screen.height/35;

	//DAY
	
	GameObject.Find ("GUI_Day").GetComponent<GUIText>().fontSize = Screen.height/35;

}
}
