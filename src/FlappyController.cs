using UnityEngine;
using System.Collections;
using System.Text.RegularExpressions;

[System.Serializable]

public class FlappyController : MonoBehaviour
{
		/// <summary>
		/// Fetched in Awake from the same GameObject and used for every banner and interstitial
		/// call.
		/// </summary>
		public GoogleMobileAdsDemoScript admob;
		public int Scores;
		public int HighScores;
		/// <summary>
		/// Base upward force. Start and the START button apply it unscaled, while taps divide it by
		/// jump_ios.
		/// </summary>
		public float JumpSpeed = 1000;
		/// <summary>
		/// Divisor for the tap force, changed in settings in steps of 0.1. At 1.2 a tap gives
		/// 1000/1.2, about 833.
		/// </summary>
		public float jump_ios = 1;

		/// <summary>
		/// Holds 1 while a run is live. Score triggers, obstacle collisions and obstacle
		/// instantiation act only when it is 1. Start, a crash and Escape set it to 0, and START
		/// sets it to 1.
		/// </summary>
		public int can_jump = 1;
		/// <summary>
		/// Tap cooldown flag, which f_can_jump holds at 0 for 0.1 seconds after each tap.
		/// </summary>
		public int one_can_jump = 1;

		/// <summary>
		/// Guard for Mur_Level, held at 0 while a spawn waits out its interval.
		/// </summary>
		public int one_mur = 1;
        /// <summary>
        /// Wall prefabs spawned by Mur_Level at PlaceSpawnMur, one per score band.
        /// </summary>
        public Transform Level1;
        public Transform Level2;
        public Transform Level3;
        public Transform Level4;
        public Transform Level5;
		/// <summary>
		/// Candidates for SpawnObstacle, each picked when rnd_Przeszkoda equals its number.
		/// </summary>
		public Transform Plot1;
		public Transform Plot2;
		public Transform Plot3;
		public Transform Plot4;
		public Transform Plot5;
		public Transform Plot6;
		public Transform Plot7;
		public Transform Plot8;
		public Transform Plot9;
		public Transform Plot10;
		public Transform Plot11;
		public Transform Plot12;
		public Transform Plot13;
		public Transform Plot14;
		public Transform Plot15;
		public Transform Plot16;
		public Transform Plot17;
		public Transform Plot18;
		public Transform Plot19;
		public Transform Plot20;
		public Transform Plot21;
		public Transform Plot22;
		public Transform Plot23;
		public Transform Plot24;
		public Transform Plot25;
		public Transform Plot26;
		public Transform Plot27;
		public Transform Plot28;
		public Transform Plot29;

		/// <summary>
		/// Added to the 2.965-second interval in Mur_Level and changed by 0.01 in settings.
		/// </summary>
		public float time_x = 0;

		public AudioClip jump_sound;
		public AudioClip fail_sound;
		public AudioClip checkpoint_sound;
		public AudioClip music_sound;

		/// <summary>
		/// Holds the Plot prefab last picked by SpawnObstacle. The pick carries over when no score
		/// band matches.
		/// </summary>
		public Transform objectToSpawn;
        public Transform ChmuraToSpawn;
		public Transform ChmurkaPlaceSpawn;
		public Transform PlaceSpawn;
        public Transform PlaceSpawnMur;


		/// <summary>
		/// Guards for SpawnObstacle and Chmurka, held at 0 while each one waits.
		/// </summary>
		public int one_Przeszkoda=1 ;
		public int one_Chmurka=1;

		/// <summary>
		/// Random.Range(int,int) excludes its upper bound, so Range(1,5) yields 1 to 4.
		/// </summary>
		public int rnd_Przeszkoda;

		/// <summary>
		/// Seconds between the pick and the instantiation in SpawnObstacle.
		/// </summary>
		public float time_przeszkoda=2.5f ;



		/// <summary>
		/// Screen state read by OnGUI: "Game", "Menu", "Scores", "Name", "settings", "GameOver", or
		/// empty during the pause after a crash, when no state block matches.
		/// </summary>
		public string Game ="Game";
		/// <summary>
		/// Processor count, read in Start. A single core gets no point light and no sound effects,
		/// and shows banners instead of restarting the music.
		/// </summary>
		public int cpu;

		public string highscore_url;
		public float odpowiedzi_poprawne;
		public float odpowiedzi_niepoprawne;
		public float odpowiedzi_udzielone;
		public int procent;
		/// <summary>
		/// Count of finished runs, kept under the same PlayerPrefs key and sent with each high
		/// score.
		/// </summary>
		public int podejscie;
		public string my_name;
		public string city;
		public string showtime;
       

		/// <summary>
		/// Set to false by one_click_change while its wait runs, so OnGUI does not restart the
		/// slow-down prompt on every GUI event.
		/// </summary>
		public bool one_click = true;
       public string Android_ID;
       public string device;
       public string TimeInstall;
       public string TimeLastRun;

		/// <summary>
		/// Ranking text, filled by GetScore and copied into GUI_Text_Ranking by Potaty_position. It
		/// is cleared when leaving the ranking or name screen.
		/// </summary>
		public  string GUI_Ranking;
		public  GameObject GUI_Text_Ranking;
        public GameObject GUI_Click;
		/// <summary>
		/// Guard for Potaty_position.
		/// </summary>
		public int one_Potaty_position=1;
		public GUIStyle BUTTON_STYLE;
		public GUIStyle BUTTON_V_STYLE;
		public string keyboard_mode;
		public string inputText = "text";
		TouchScreenKeyboard keyboard;
		public string text1, text2;
		public bool isTyping  = false;

		/// <summary>
		/// Guard for Animation_Cam. Unlike the other guards, 0 means free here.
		/// </summary>
		public int one_anim_cam;

		/// <summary>
		/// Runs before Start, so admob, the device data and GUI_Text_Ranking are set before Start
		/// calls Fonts, which sizes that text.
		/// </summary>
		public void Awake()
		{
				admob = this.gameObject.GetComponent(typeof(GoogleMobileAdsDemoScript)) as GoogleMobileAdsDemoScript;
				Android_ID = SystemInfo.deviceUniqueIdentifier;
				device = SystemInfo.deviceModel;

				GUI_Text_Ranking = GameObject.Find ("GUI_Text_Ranking");
			
		}

	/// <summary>
	/// Waits a random whole number of seconds, from time1 up to but not including time2, then
	/// requests and shows an interstitial. WaitForSeconds uses scaled time, so slow motion
	/// stretches the delay. With (0,0), Range returns 0 and there is no wait.
	/// </summary>
	IEnumerator 	Intersitial(int time1,int time2)
	{
		yield return new WaitForSeconds(Random.Range(time1,time2));
		admob.RequestInterstitial ();
		admob.ShowInterstitial ();
		
	}
    
    public void Start()
      
	{
     
		StartCoroutine(Intersitial (10,30));





		// GetString gives an empty string for a missing key, so any value other than "violet"
		// picks the second colour.
		if(PlayerPrefs.GetString("color_minion")=="violet")
		{
			color_minion (0.828f, 0.628f, 0.96f);
		}
		
		else color_minion (0.851f, 0.722f, 0.316f);
		
		

    
		cpu = SystemInfo.processorCount;



		// The light is enabled only on multi-core devices.
		if(cpu>1)GameObject.Find("Point light").GetComponent<Light>().enabled = true;

        
		Fonts ();
		// A zero inset collapses the overlay to an empty rectangle during play.
		SetOverlayInset(0,0,0,0);

		// Today's date as dd/MM/yyyy. It is compared with the stored last-run date and sent by
		// GetScore as the ranking day.
		showtime = System.DateTime.Now.ToString("dd/MM/yyyy");

		if(PlayerPrefs.HasKey("TimeLastRun"))TimeLastRun = PlayerPrefs.GetString("TimeLastRun");
		else TimeLastRun="";
		
		// The high score is daily: a different stored date, or none at all, resets it to 0 before
		// it is read back.
		if (TimeLastRun == showtime) {
				
		} else {
        HighScores = 0;
		PlayerPrefs.SetInt("HighScores",0);
		}
		HighScores = PlayerPrefs.GetInt("HighScores");
		

		
		
		
		//-------TimeInstall
		if (PlayerPrefs.HasKey("TimeInstall")) {
			TimeInstall = PlayerPrefs.GetString ("TimeInstall");
		} else { 
			TimeInstall = System.DateTime.Now.ToString("dd/MM/yyyy");
			PlayerPrefs.SetString("TimeInstall", TimeInstall);
		}

		// GetInt returns 0 for a missing key, so the first launch starts at 0.
		podejscie = PlayerPrefs.GetInt ("podejscie");
         
		my_name = PlayerPrefs.GetString("my_name");
		// An empty or one-character name is replaced with "Player_" plus a number from 0 to 998,
		// and stored.
		if (my_name.Length < 2) {
				my_name = "Player_" + Random.Range (0, 999);
				PlayerPrefs.SetString ("my_name", my_name);
		}

		// The system language name, stored under the key city and later sent as the city field.
		city = Application.systemLanguage.ToString();
		PlayerPrefs.SetString ("city", city);
		
		


		// Stored after the date comparison above, so a later launch on the same day keeps the high
		// score.
		TimeLastRun = System.DateTime.Now.ToString("dd/MM/yyyy");
		PlayerPrefs.SetString ("TimeLastRun", TimeLastRun);
		// Initial lift. can_jump stays 0, so no score or crash counts until START is pressed.
		GetComponent<Rigidbody>().AddForce (Vector3.up * JumpSpeed);

    

      
		can_jump=0;
		

       
	}

	/// <summary>
	/// Called every frame. Each coroutine returns at once while its guard is 0, so at most one wall
	/// spawn and one position reset are pending at a time.
	/// </summary>
	public void Update()
	{
		StartCoroutine(Mur_Level());
		StartCoroutine (Potaty_position ());

    
	}
	public void OnTriggerEnter( Collider hit2 )
	{
 
			
			// Score-tagged triggers count only during a live run. Destroying the trigger stops it
			// from counting twice.
			if (hit2.gameObject.tag == "Score" && can_jump == 1)
			{
		
				Scores++;
				
				// Dividing the scale by the source volume keeps the heard level near 0.2: a volume
				// of 0.5 gives a scale of 0.4, and 0.4 × 0.5 = 0.2.
				if(cpu>1)GetComponent<AudioSource>().PlayOneShot(checkpoint_sound, 0.2f / GetComponent<AudioSource>().volume);
				Destroy(hit2.gameObject);
			StartCoroutine (Potaty_position ());
		
    

		}
	}




	/// <summary>
	/// Written as a coroutine because Unity lets collision callbacks yield. The crash path waits
	/// 2.5 seconds before returning to the menu.
	/// </summary>
	public IEnumerator OnCollisionEnter( Collision hit )
	{

     
		

		// Only Plot-tagged colliders end a run, and only while can_jump is 1. Because can_jump is
		// cleared below, later hits during the pause are ignored.
		if(hit.gameObject.tag == "Plot" && can_jump == 1)
		{

			StartCoroutine(Intersitial (0,0));

		int money = PlayerPrefs.GetInt("money");
		int play = PlayerPrefs.GetInt("play");
		// Adds the run's points to money, and one play per 5 points using integer division: 14
		// points add 14 money and 2 plays.
		PlayerPrefs.SetInt("money",money+Scores);
		PlayerPrefs.SetInt("play",play+Scores/5);

		if(cpu == 1)admob.ShowBanner();
		// With an empty state, OnGUI draws no screen and ignores taps until the delay ends.
		Game = "";

         
			can_jump=0;
           GUI_Click.GetComponent<GUITexture>().enabled  = false;

				if(cpu>1)GetComponent<AudioSource>().PlayOneShot(fail_sound, 1.0f / GetComponent<AudioSource>().volume);


			StartCoroutine(Lights());

				// Undoes any slow motion set by the below-screen prompt in OnGUI.
				Time.timeScale = 1f;

		GameObject.Find("Termometr").GetComponent<Renderer>().enabled = true;
		GameObject.Find("Lzy").GetComponent<Renderer>().enabled = true;



			podejscie++;
			PlayerPrefs.SetInt("podejscie", podejscie);

          

		procent = HighScores;


			
		
         



		// Only a new best is saved and sent. SendScore reads HighScores after it has been updated
		// here.
		if(Scores> HighScores)
		{

		HighScores=Scores;
		PlayerPrefs.SetInt("HighScores",HighScores);

			StartCoroutine(SendScore());

		}




			

			
			// These are scaled seconds. timeScale was set to 1 above, so this is 2.5 real seconds
			// unless it changes in the meantime.
			yield return new WaitForSeconds(2.5f);


          
               
                
			Game="Menu";


			// A second interstitial at the menu, after the one started at the moment of the crash.
			admob.RequestInterstitial();
			admob.ShowInterstitial();

			
		





		}
				
			
	}

		

		/// <summary>
		/// Holds one_can_jump at 0 for 0.1 scaled seconds, so OnGUI ignores taps in that window. A
		/// call made while the flag is 0 ends at once.
		/// </summary>
		public IEnumerator f_can_jump()
		{

	
			if(one_can_jump ==1)
			{
			one_can_jump = 0;
			
			yield return new WaitForSeconds(0.1f);
			
			one_can_jump = 1;
			}


		}

		/// <summary>
		/// Clears one_click for 0.4 scaled seconds. At the 0.05 time scale set by the prompt, that
		/// lasts about 8 real seconds.
		/// </summary>
		public IEnumerator one_click_change()
		{
		this.one_click = false;
			yield return new WaitForSeconds(0.4f);
			this.one_click = true;
			
			

		}

		/// <summary>
		/// Waits 8 scaled seconds and then ends without changing any field.
		/// </summary>
		public IEnumerator one_click_time()
		{
			
			
		
			
			yield return new WaitForSeconds(8f);
			
			

		}

		/// <summary>
		/// Accessing material gives the renderer of the object named Brzuch1 its own material
		/// instance before the colour is set.
		/// </summary>
		public void color_minion(float r,float g,float b)
		{
			GameObject.Find ("Brzuch1").GetComponent<Renderer>().material.color = new Color(r,g,b);
		}





        /// <summary>
        /// Called for every GUI event, often several times per frame, so every coroutine started
        /// here relies on its guard flag. States are tested in sequence, so a state set by a button
        /// can also draw its block in the same call.
        /// </summary>
        public void OnGUI()
        {
             // Below y -1 during play, the game drops to 5% speed and shows the tap prompt.
             // one_click keeps this from retriggering.
             if(one_click == true && Game=="Game")
             if(transform.position.y < -1.0f)
			 {
				GUI_Click.GetComponent<GUITexture>().enabled  = true;
				Time.timeScale = 0.05f;
				this.StartCoroutine(one_click_change());
			 }


		// Escape returns to the menu without the crash bookkeeping, so no money, plays or high
		// score are recorded.
		if (Input.GetKeyDown(KeyCode.Escape))
		{

			Game = "Menu";
			can_jump = 0;


		}


            
        if(Game =="Game" )
        {
			
			// Restarted on every GUI event, but it returns at once while one_Przeszkoda is 0.
			StartCoroutine(SpawnObstacle());

		

				// A tap restores normal speed, hides the prompt and applies the scaled force. The
				// cooldown then blocks further taps for 0.1 seconds.
				if (Input.GetMouseButtonDown(0) && one_can_jump ==1)
				{
					
					 Time.timeScale = 1f;
					GUI_Click.GetComponent<GUITexture>().enabled  = false;

					if(cpu>1)GetComponent<AudioSource>().PlayOneShot(jump_sound, 0.7f / GetComponent<AudioSource>().volume);
				GetComponent<Rigidbody>().AddForce (Vector3.up * JumpSpeed/jump_ios);
					StartCoroutine(f_can_jump());
				}
			

			
        }
        if(Game == "Menu")
        {
			// Rectangles are percentages of the screen. On 1080x1920, START sits at x 378, y 480
			// and is 410 pixels wide.
			if(GUI.Button(new Rect(Screen.width*35/100,Screen.height*25/100,Screen.width*38/100,Screen.height*10/100),"START",BUTTON_STYLE))
			{

				
				// Single-core devices hide the banner and stay silent. Others restart the music
				// from the beginning.
				if(cpu == 1)
				{
					GetComponent<AudioSource>().Stop();
					admob.HideBanner();
				}
				else
				{
					GetComponent<AudioSource>().Stop();
					GetComponent<AudioSource>().Play();
				}
				SetOverlayInset(0,0,0,0);
				Game="Game";

				one_click = true;
				can_jump =1;
				
				// Stores the previous run's points before clearing them for the new run.
				PlayerPrefs.SetInt("Scores",Scores);
				Scores =0;


				GameObject.Find("Termometr").GetComponent<Renderer>().enabled = false;
				GameObject.Find("Lzy").GetComponent<Renderer>().enabled = false;

				// Resets the height to 3 and applies the starting lift, so every run starts from
				// the same point.
				var position = transform.position;

				position.y=3;

				transform.position = position;

				GetComponent<Rigidbody>().AddForce (Vector3.up * JumpSpeed);

				StartCoroutine(one_click_time());

			}
			
			// Starts the download and places the ranking text at its top scroll position, 0.8.
			if(GUI.Button(new Rect(Screen.width*35/100,Screen.height*40/100,Screen.width*38/100,Screen.height*10/100),"SCORES",BUTTON_STYLE))
			{
					SetOverlayInset(0,30,100,50);
				Game ="Scores";
				StartCoroutine(GetScore());

				var position = GameObject.Find("GUI_Text_Ranking").transform.position;
				
				position.y=0.8f;
				
				GameObject.Find("GUI_Text_Ranking").transform.position = position;

			}
			
			// Reloads the first scene in the build.
			if(GUI.Button(new Rect(Screen.width*35/100,Screen.height*70/100,Screen.width*38/100,Screen.height*10/100),"BACK",BUTTON_STYLE))
			Application.LoadLevel(0);
			

			if(GUI.Button(new Rect(Screen.width*35/100,Screen.height*55/100,Screen.width*38/100,Screen.height*10/100),"PLAYER",BUTTON_STYLE))
			{
					SetOverlayInset(0,0,0,0);
					Game = "Name";
			}

			
		}

			if (Game == "Name") {

					// An unlabelled square at the top centre that opens the settings screen.
					if (GUI.Button (new Rect (Screen.width * 50 / 100, Screen.height * 0 / 100, Screen.width * 4 / 100, Screen.height * 4 / 100),"", BUTTON_STYLE))
							Game = "settings";

					// TextField caps input at 12 characters, and the Regex then removes every
					// character outside its set: "Ann Lee!" becomes "AnnLee".
					my_name = GUI.TextField (new Rect (Screen.width * 25 / 100, Screen.height * 25 / 100, Screen.width * 50 / 100, Screen.height * 10 / 100), my_name, 12, BUTTON_STYLE);
					my_name = Regex.Replace (my_name, @"[^a-zA-Z0-9ęóąśłżźćń:);>*<3_]", "");



					// MENU saves the edited name and shows the banner again.
					if (GUI.Button (new Rect (Screen.width * 33 / 100, Screen.height * 60 / 100, Screen.width * 35 / 100, Screen.height * 10 / 100), "MENU", BUTTON_STYLE)) {

						admob.ShowBanner ();

						PlayerPrefs.SetString ("my_name", my_name);

						keyboard_mode = "";
						Game = "Menu";
						GUI_Ranking = "";
			
					}

			}

			
		if(Game =="Scores")
		{
			
			 // Top scroll limit. The bottom limit is 2.5 above it, at 3.3.
			 float _y2 = 0.8f;


			SetOverlayInset(3,3,94,94);

		
			
			
			// DOWN raises the text by 0.2 and clamps it at 3.3: from 3.2, one press gives 3.4,
			// which is clamped to 3.3.
			if(GUI.Button(new Rect(Screen.width*67/100,Screen.height*73/100,Screen.width*30/100,Screen.height*10/100),"DOWN",BUTTON_STYLE))
			{
				
				float _y = GameObject.Find("GUI_Text_Ranking").transform.position.y+0.2f;
				var position = GameObject.Find("GUI_Text_Ranking").transform.position;
				
				position.y=_y;
				
				GameObject.Find("GUI_Text_Ranking").transform.position = position;

				if(GameObject.Find("GUI_Text_Ranking").transform.position.y > (_y2+2.5f))
				{
					_y = (_y2+2.5f);
					position = GameObject.Find("GUI_Text_Ranking").transform.position;
					
					position.y=_y;
					
					GameObject.Find("GUI_Text_Ranking").transform.position = position;
				}


			}
			
			
			if(GUI.Button(new Rect(Screen.width*35/100,Screen.height*73/100,Screen.width*30/100,Screen.height*10/100),"MENU",BUTTON_STYLE))
			{
				SetOverlayInset(0,0,0,0);
				Game ="Menu";
				GUI_Ranking = "";
			}

			// UP lowers the text by 0.2 and clamps it at 0.8, the same value set when the ranking
			// opens.
			if(GUI.Button(new Rect(Screen.width*03/100,Screen.height*73/100,Screen.width*30/100,Screen.height*10/100),"UP",BUTTON_STYLE))
			{
				
				float _y = GameObject.Find("GUI_Text_Ranking").transform.position.y-0.2f;
				var position = GameObject.Find("GUI_Text_Ranking").transform.position;
				
				position.y=_y;
				
				GameObject.Find("GUI_Text_Ranking").transform.position = position;

				if(GameObject.Find("GUI_Text_Ranking").transform.position.y < (_y2))
				{
					_y = (_y2);
					position = GameObject.Find("GUI_Text_Ranking").transform.position;
					
					position.y=_y;
					
					GameObject.Find("GUI_Text_Ranking").transform.position = position;
				}
			}


		}
		
                if(Game =="settings")
                {
						// Shows the current resolution.
						GUI.Box (new Rect (0,Screen.width*20/100,Screen.width*40/100,Screen.height*10/100),":"+Screen.width+"x"+Screen.height, BUTTON_STYLE);

						// Each resolution button applies a size and reloads scene 0, so values
						// derived from Screen, such as font sizes, are recomputed. -10% on
						// 1080x1920 asks for 972x1728.
						if(GUI.Button(new Rect(Screen.width*50/100,Screen.height*10/100,Screen.width*38/100,Screen.height*5/100),"-10%",BUTTON_STYLE))
						{
		
							Screen.SetResolution((int)(Screen.width*0.9f),(int)(Screen.height*0.9f),false);
							Application.LoadLevel(0);

						}

						if(GUI.Button(new Rect(Screen.width*50/100,Screen.height*15/100,Screen.width*38/100,Screen.height*5/100),"+10%",BUTTON_STYLE))
						{

							Screen.SetResolution((int)(Screen.width*1.1f),(int)(Screen.height*1.1f),false);
							Application.LoadLevel(0);
		
						}


						if(GUI.Button(new Rect(Screen.width*50/100,Screen.height*20/100,Screen.width*38/100,Screen.height*5/100),"Full",BUTTON_STYLE))
						{
		
							Screen.SetResolution(Screen.width,Screen.height,true);
							Application.LoadLevel(0);
		
						}


						if(GUI.Button(new Rect(Screen.width*50/100,Screen.height*25/100,Screen.width*38/100,Screen.height*5/100),"Window",BUTTON_STYLE))
						{
							
							Screen.SetResolution(Screen.width,Screen.height,false);
							Application.LoadLevel(0);
							
						}

						if(GUI.Button(new Rect(Screen.width*50/100,Screen.height*30/100,Screen.width*38/100,Screen.height*5/100),"Menu",BUTTON_STYLE))
						Game = "Menu";








						// Labels show the current value. Changes apply from the next tap and are
						// lost on a scene reload.
						if(GUI.Button(new Rect(Screen.width*60/100,Screen.height*35/100,Screen.width*38/100,Screen.height*5/100),jump_ios.ToString("f1")+"+0.1",BUTTON_STYLE))
						jump_ios += 0.1f;
						
						
						if(GUI.Button(new Rect(Screen.width*60/100,Screen.height*40/100,Screen.width*38/100,Screen.height*5/100),jump_ios.ToString("f1")+"-0.1",BUTTON_STYLE))
						jump_ios -=0.1f;
						
						
						
						
						
						
						// Lengthens or shortens the wall interval in Mur_Level: at 0.05 the
						// interval is 3.015 seconds.
						if(GUI.Button(new Rect(Screen.width*60/100,Screen.height*45/100,Screen.width*38/100,Screen.height*5/100),time_x.ToString("f2")+"+0.01",BUTTON_STYLE))
						time_x += 0.01f;
						
						
						if(GUI.Button(new Rect(Screen.width*60/100,Screen.height*50/100,Screen.width*38/100,Screen.height*5/100),time_x.ToString("f2")+"-0.01",BUTTON_STYLE))
						time_x -=0.01f;




						if(GUI.Button(new Rect(Screen.width*10/100,Screen.height*10/100,Screen.width*38/100,Screen.height*5/100),"240x320",BUTTON_STYLE))
						{
							
							Screen.SetResolution(240,320,false);
							Application.LoadLevel(0);
							
						}


						if(GUI.Button(new Rect(Screen.width*10/100,Screen.height*15/100,Screen.width*38/100,Screen.height*5/100),"320x480",BUTTON_STYLE))
						{
							
							Screen.SetResolution(320,480,false);
							Application.LoadLevel(0);
							
						}

						if(GUI.Button(new Rect(Screen.width*10/100,Screen.height*20/100,Screen.width*38/100,Screen.height*5/100),"480x640",BUTTON_STYLE))
						{
							
							Screen.SetResolution(480,640,false);
							Application.LoadLevel(0);
							
						}


						if(GUI.Button(new Rect(Screen.width*10/100,Screen.height*25/100,Screen.width*38/100,Screen.height*5/100),"480x800",BUTTON_STYLE))
						{

							Screen.SetResolution(480,800,false);
							Application.LoadLevel(0);
							
						}

						if(GUI.Button(new Rect(Screen.width*10/100,Screen.height*30/100,Screen.width*38/100,Screen.height*5/100),"576x960",BUTTON_STYLE))
						{
							
							Screen.SetResolution(576,960,false);
							Application.LoadLevel(0);
							
						}

						if(GUI.Button(new Rect(Screen.width*10/100,Screen.height*35/100,Screen.width*38/100,Screen.height*5/100),"720x1280",BUTTON_STYLE))
						{
							
							Screen.SetResolution(720,1280,false);
							Application.LoadLevel(0);
							
						}


						if(GUI.Button(new Rect(Screen.width*10/100,Screen.height*40/100,Screen.width*38/100,Screen.height*5/100),"1080x1920",BUTTON_STYLE))
						{
							
							Screen.SetResolution(1080,1920,false);
							Application.LoadLevel(0);
							
						}


						if(GUI.Button(new Rect(Screen.width*10/100,Screen.height*45/100,Screen.width*38/100,Screen.height*5/100),"1600x2560",BUTTON_STYLE))
						{
							
							Screen.SetResolution(1600,2560,true);
							Application.LoadLevel(0);
							
						}



						// Sets the y position of the object named FPS to 0.99.
						if(GUI.Button(new Rect(Screen.width*10/100,Screen.height*50/100,Screen.width*38/100,Screen.height*10/100),"FPS",BUTTON_STYLE))
						{

							

							var position = GameObject.Find("FPS").transform.position;
							
							position.y=0.99f;
							
							GameObject.Find("FPS").transform.position = position;



						}








                }


		if(Game=="GameOver")
		{

		
			
		




		}

		if(Game=="Game")
		{
	
		}

		
		// Drawn in every state: the current score at the top right and the daily best at the top
		// left. Clicking them does nothing.
		if (GUI.Button (new Rect (Screen.width*80/100, Screen.height*0/100, Screen.width*20/100, Screen.height*10/100), "" + Scores, BUTTON_STYLE))
		{





		
		}

		if (GUI.Button (new Rect (Screen.width*0/100, Screen.height*0/100, Screen.width*20/100, Screen.height*10/100), "" + HighScores, BUTTON_STYLE))
		{

		}

		




        }


	

	/// <summary>
	/// Opens the on-screen keyboard with text1 and yields each frame until it reports done, then
	/// copies the text into text1 and my_name. isTyping is true in the meantime.
	/// </summary>
	public IEnumerator COInputText1()
	{
		isTyping = true;
		TouchScreenKeyboard keyboard = TouchScreenKeyboard.Open(text1);
		while (!keyboard.done) yield return null;
	
		
		text1 = keyboard.text;
		my_name = keyboard.text;
		isTyping = false;
	}



	/// <summary>
	/// Same flow as above for text2, copying the result into city.
	/// </summary>
	public IEnumerator COInputText2()
	{
		isTyping = true;
		TouchScreenKeyboard keyboard = TouchScreenKeyboard.Open(text2);
		while (!keyboard.done) yield return null;
	
		
		text2 = keyboard.text;
		city = keyboard.text;
		
		isTyping = false;
	}
       
	/// <summary>
	/// Pins the object to x 0 and z 0 with a fixed yaw of 310 degrees, leaving only y free, and
	/// pushes GUI_Ranking into the ranking text. The short wait limits this to about once per
	/// frame.
	/// </summary>
	public IEnumerator Potaty_position()
	{
		if (one_Potaty_position == 1) {
			one_Potaty_position = 0;
		
					var position = transform.position; 
					position.x = 0;
		position.z = 0;
		transform.position = position;

		transform.eulerAngles = new Vector3 (0, 310, 0);

		GUI_Text_Ranking.GetComponent <GUIText> ().text = GUI_Ranking;

			yield return new WaitForSeconds (0.001f);
		
		one_Potaty_position = 1;
		}



	}










    
         

    /// <summary>
    /// Sizes text relative to screen width with integer division: on a 1080-pixel width, buttons
    /// get 72 and the ranking gets 49.
    /// </summary>
    public void Fonts()
    {
		BUTTON_STYLE.fontSize = Screen.width / 15;


		GUI_Text_Ranking.GetComponent <GUIText> ().fontSize = Screen.width / 22;
    }
    /// <summary>
    /// Hides the banner, waits 0.7 seconds, then loads the scene named 999New.
    /// </summary>
    public IEnumerator QQuit()
    {
		admob.HideBanner ();
        yield return new WaitForSeconds(0.7f);
		Application.LoadLevel("999New"); 
    
    }
    
    /// <summary>
    /// Raises the object named Light to intensity 1.5 for 0.3 seconds, then sets it to 0.5.
    /// </summary>
    public IEnumerator Lights()
    {
        GameObject.Find("Light").GetComponent<Light>().intensity = 1.5f;
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("Light").GetComponent<Light>().intensity = 0.5f;

    }

	/// <summary>
	/// Picks an obstacle by score band, waits time_przeszkoda, then spawns it. Bands are checked in
	/// order and share their edges, so the later one wins: at 10 points, Range(1,8) gives 1 to 7.
	/// Scores between bands, such as 125, match none and reuse the previous pick.
	/// </summary>
	public IEnumerator SpawnObstacle()
	{

if (one_Przeszkoda ==1) {
		

		one_Przeszkoda = 0;


		if(Scores >=0 && Scores<= 10)
						rnd_Przeszkoda = Random.Range (1, 5);

		if(Scores >=10 && Scores<= 20)
			rnd_Przeszkoda = Random.Range (1, 8);

		if(Scores >=20 && Scores<= 30)
			rnd_Przeszkoda = Random.Range (1, 10);

		if(Scores >=30 && Scores<= 40)
			rnd_Przeszkoda = Random.Range (1, 12);

		if(Scores >=40 && Scores<= 50)
			rnd_Przeszkoda = Random.Range (1, 14);

		if(Scores >=50 && Scores<= 60)
			rnd_Przeszkoda = Random.Range (1, 16);

		if(Scores >=60 && Scores<= 70)
			rnd_Przeszkoda = Random.Range (1, 18);

		if(Scores >=70 && Scores<= 80)
			rnd_Przeszkoda = Random.Range (1, 20);

		if(Scores >=80 && Scores<= 90)
			rnd_Przeszkoda = Random.Range (1, 21);

		if(Scores >=90 && Scores<= 100)
			rnd_Przeszkoda = Random.Range (1, 22);

		if(Scores >=100 && Scores<= 110)
			rnd_Przeszkoda = Random.Range (1, 23);

		if(Scores >=110 && Scores<= 120)
			rnd_Przeszkoda = Random.Range (1, 24);


		if(Scores >=130 && Scores<= 140)
			rnd_Przeszkoda = Random.Range (1, 24);

		if(Scores >=150 && Scores<= 900)
			rnd_Przeszkoda = Random.Range (1, 24);



		if(rnd_Przeszkoda == 1)
		objectToSpawn = Plot1;


		if(rnd_Przeszkoda == 2)
		objectToSpawn = Plot2;

		if(rnd_Przeszkoda == 3)
		objectToSpawn = Plot3;

		if(rnd_Przeszkoda == 4)
		objectToSpawn = Plot4;

		if(rnd_Przeszkoda == 5)
		objectToSpawn = Plot5;


		if(rnd_Przeszkoda == 6)
		objectToSpawn = Plot6;

		if(rnd_Przeszkoda == 7)
		objectToSpawn = Plot7;

		if(rnd_Przeszkoda == 8)
		objectToSpawn = Plot8;

		if(rnd_Przeszkoda == 9)
		objectToSpawn = Plot9;

		if(rnd_Przeszkoda == 10)
		objectToSpawn = Plot10;



		if(rnd_Przeszkoda == 11)
		objectToSpawn = Plot11;

		if(rnd_Przeszkoda == 12)
		objectToSpawn = Plot12;

		if(rnd_Przeszkoda == 13)
		objectToSpawn = Plot13;

		if(rnd_Przeszkoda == 14)
		objectToSpawn = Plot14;

		if(rnd_Przeszkoda == 15)
		objectToSpawn = Plot15;



		if(rnd_Przeszkoda == 16)
		objectToSpawn = Plot16;

		if(rnd_Przeszkoda == 17)
		objectToSpawn = Plot17;

		if(rnd_Przeszkoda == 18)
		objectToSpawn = Plot18;

		if(rnd_Przeszkoda == 19)
		objectToSpawn = Plot19;

		if(rnd_Przeszkoda == 20)
		objectToSpawn = Plot20;









		if(rnd_Przeszkoda == 21)
		objectToSpawn = Plot21;

		if(rnd_Przeszkoda == 22)
		objectToSpawn = Plot22;

		if(rnd_Przeszkoda == 23)
		objectToSpawn = Plot23;

		if(rnd_Przeszkoda == 24)
		objectToSpawn = Plot24;

		if(rnd_Przeszkoda == 25)
		objectToSpawn = Plot25;

		if(rnd_Przeszkoda == 26)
		objectToSpawn = Plot26;

		if(rnd_Przeszkoda == 27)
		objectToSpawn = Plot27;

		if(rnd_Przeszkoda == 28)
		objectToSpawn = Plot28;

		if(rnd_Przeszkoda == 29)
		objectToSpawn = Plot29;






  // can_jump is checked after the wait, so a crash during the delay cancels the spawn.
  yield return new WaitForSeconds (time_przeszkoda);
 if(can_jump ==1)Instantiate(objectToSpawn, PlaceSpawn.transform.position, Quaternion.identity);


      


    one_Przeszkoda = 1;
}

   

	}
//---------------mur
public IEnumerator Mur_Level()
{
if (one_mur == 1) {
		one_mur = 0;
	
		
		
		
		if(Scores>=0 && Scores<= 10)
			Instantiate(Level1, PlaceSpawnMur.transform.position, Quaternion.identity);

		if(Scores>10 && Scores<= 20)
			Instantiate(Level2, PlaceSpawnMur.transform.position, Quaternion.identity);

		if(Scores> 20 && Scores<= 30)
			Instantiate(Level3, PlaceSpawnMur.transform.position, Quaternion.identity);

		if(Scores>30 && Scores<= 40)
			Instantiate(Level4, PlaceSpawnMur.transform.position, Quaternion.identity);

		if(Scores>40 && Scores<= 9999)
			Instantiate(Level5, PlaceSpawnMur.transform.position, Quaternion.identity);

	

		yield return new WaitForSeconds (2.965f+time_x);
	
		
		
		one_mur = 1; 
		
}
}
		/// <summary>
		/// Picks cam_rnd by score band, then holds one_anim_cam at 1 for 8 seconds. At 0 points,
		/// Range(1,6) gives 1 to 5; from 1 to 10 points, Range(1,1) gives 1.
		/// </summary>
		public IEnumerator Animation_Cam()
		{

		if (one_anim_cam == 0) {
						one_anim_cam = 1;
						int cam_rnd = 0;

						if (Scores == 0)
								cam_rnd = Random.Range (1, 6);

						if (Scores > 0 && Scores <= 10)
								cam_rnd = Random.Range (1, 1);

						if (Scores > 10 && Scores <= 20)
								cam_rnd = Random.Range (1, 3);

						if (Scores > 20 && Scores <= 30)
								cam_rnd = Random.Range (1, 4);

						if (Scores > 30 && Scores <= 40)
								cam_rnd = Random.Range (1, 5);

						if (Scores > 40 && Scores <= 9999)
								cam_rnd = Random.Range (1, 6);



						


						yield return new WaitForSeconds (8);
						one_anim_cam = 0;
				}
		}

	

	/// <summary>
	/// Instantiates ChmuraToSpawn at ChmurkaPlaceSpawn, then waits a random 0.6 to 2.5 seconds
	/// before allowing the next one.
	/// </summary>
	public IEnumerator Chmurka()
	{

    if (one_Chmurka ==1) {
        one_Chmurka = 0;
        Instantiate(ChmuraToSpawn, ChmurkaPlaceSpawn.transform.position, Quaternion.identity);

        yield return new WaitForSeconds (Random.Range (0.60f, 2.50f));

        one_Chmurka = 1;

    }

	}

	


    /// <summary>
    /// Arguments are percentages of the screen, truncated by integer division: (0,30,100,50) on
    /// 1080x1920 gives x 0, y 576, width 1080 and height 960.
    /// </summary>
    public void SetOverlayInset(int x_position1,int y_position1,int x_scale1,int y_scale1)
    {
		GameObject.Find("GUI_Przezroczyste").GetComponent<GUITexture>().pixelInset =  new Rect(Screen.width*x_position1/100,Screen.height*y_position1/100, Screen.width*x_scale1/100,Screen.height*y_scale1/100);
    }
        public IEnumerator SendScore()
        {

		// A one-second delay, after which the fields are read with whatever values they then hold.
		yield return new WaitForSeconds (1.0f);
		



		string addScoreUrl = "http://scores.example/testy/flappy_addscore.php?";

            // Text values are URL-escaped. podejscie and HighScores are appended as plain numbers,
            // with HighScores sent under the name procent.
            highscore_url = addScoreUrl + "my_name=" + WWW.EscapeURL(my_name)+"&city="+ WWW.EscapeURL(city)+"&TimeInstall="+ WWW.EscapeURL(TimeInstall)+ "&TimeLastRun="+ WWW.EscapeURL(TimeLastRun)+"&podejscie="+podejscie+"&procent="+ HighScores+ "&device="+WWW.EscapeURL(device)+ "&Android_ID="+WWW.EscapeURL(Android_ID);
       





            WWW hs_post = new WWW(highscore_url); 
		
		// Yields until the request finishes. A failure is only logged.
		yield return  hs_post;
		if (!string.IsNullOrEmpty (hs_post.error))
				print ("There was an error posting the high score: " + hs_post.error);


        }


		/// <summary>
		/// Requests the ranking for the day in showtime. Either the server text or an offline
		/// message goes into GUI_Ranking, which Potaty_position copies to the screen.
		/// </summary>
		public IEnumerator GetScore()
		{
          
		
		string highscoreUrl = "http://scores.example/testy/flappy_display.php?showtime=" + WWW.EscapeURL(showtime);

		GUI_Ranking = "Loading\nfrom internet";
		WWW hs_get = new WWW (highscoreUrl);
		yield return  hs_get;


		if (!string.IsNullOrEmpty (hs_get.error)) {
			GUI_Ranking = "No internet\nconnection..\n\n";
		
			} else {
			
			GUI_Ranking = hs_get.text;
			}
		}


		
}
