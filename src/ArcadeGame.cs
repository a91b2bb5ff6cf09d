/*
 * Runs a timed tap game in which the string field game acts as the screen state that OnGUI
 * branches on: menu, game, game_off, ranks, name or settings. Update restarts two guarded
 * coroutines on every frame. One swaps the button styles to animate them, and the other counts the
 * round clock down once a second. Start_game resets a round, and dobrze scores a hit on the
 * highlighted cell and moves it. Either EndRoundWrong or the clock reaching zero closes the round,
 * adds the score to money in PlayerPrefs and returns to the menu after a pause. Scores are posted
 * and the ranking is fetched with WWW, and the fetched text reaches the screen through
 * Ranking_Text, which OnGUI copies to the GUI_Ranking label on every call.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ArcadeGame : MonoBehaviour
{
	/// <summary>
	/// Looked up on this same GameObject in Awake; QQuit and EndRoundWrong call it without a null
	/// check, so the component must be attached next to this one.
	/// </summary>
	public GoogleMobileAdsDemoScript admob;
	/// <summary>
	/// Column (0 to 4) and row (-2 to 2) of the cell currently drawn with Potaty_Button; row 0 is
	/// the vertical centre and positive rows sit higher.
	/// </summary>
	public int x = 0, y = 0;
	public float x0, y0;
	/// <summary>
	/// Hits in the current round, reset by Start_game and added to money when the round ends.
	/// </summary>
	public int Scores;
	/// <summary>
	/// Running total of all round scores, kept in PlayerPrefs under "money".
	/// </summary>
	public int money;
	/// <summary>
	/// Incremented on every hit, while the value saved at round end is the loaded value plus a
	/// fifth of the round score.
	/// </summary>
	public int play;
	public int High_Scores;
	/// <summary>
	/// Seconds left in the round; Time_down counts it down from 60 and ends the round when it
	/// reaches exactly 0, which works because it only ever loses whole units.
	/// </summary>
	public float Time;
	/// <summary>
	/// Shit_Button and Potaty_Button are the styles actually drawn; Shit_Mruga overwrites them with
	/// the 1 or 2 variants to animate the grid.
	/// </summary>
	public GUIStyle Shit_Button, Shit_Button1, Shit_Button2;
	public GUIStyle Potaty_Button, Potaty_Button1, Potaty_Button2;
	public GUIStyle Games_Button;
	public AudioClip dobrze_sound, zle_sound, yes_sound, end_sound, start321, highscore_snd, myname_snd, again_snd, donttouch_snd;
	public string pou_name, TimeLastRun;
	/// <summary>
	/// Count of started rounds, persisted in PlayerPrefs and sent along with each score.
	/// </summary>
	public int podejscie;
	/// <summary>
	/// Today's date in dd/MM/yyyy form, passed to the ranking request so the server can pick the
	/// day's list.
	/// </summary>
	public string showtime;
	public string language;
	public GameObject GUI_Ranking;

	//Dane mobilne
	public string Android_ID;
	public string start_adds;

	public Font Font_65;
	public Font Font_56;
	public Font Font_48;
	public Font Font_42;
	public Font Font_32;
	public Font Font_24;
	public Font Font_18;
	public Font Font_12;
	public Font Font_9;
	public Font Font_Size;
	public Font Font_Size_small;

	/// <summary>
	/// Guard for Time_down: it is false while one tick is waiting, so the coroutine that Update
	/// starts every frame does nothing until that tick finishes.
	/// </summary>
	public bool one_time = true;
	/// <summary>
	/// The clock only ticks while this is true; clearing it is what stops further ticks after a
	/// round ends.
	/// </summary>
	public bool time_on = false;
	public int one_adds = 1;
	//Shit_Mruga
	public int one_Shit_Mruga = 1;

	/// <summary>
	/// Screen state compared by exact string in OnGUI; a value with no branch draws nothing.
	/// </summary>
	public string game = "menu";
	public GUIStyle Menu_style;
	public GUIStyle Slider;
	public string Ranking_Text;
	/// <summary>
	/// Scrollbar value on the ranks screen; divided by 10 it becomes the viewport y of the ranking
	/// label.
	/// </summary>
	public float hSbarValue;
	public GUIStyle style;
	/// <summary>
	/// Width and height used to lay out the GUI, computed in Start; on a landscape screen the width
	/// is narrowed so the grid keeps a portrait shape.
	/// </summary>
	public int x_screen, y_screen;
	
	public void Awake ()
	{
		// Fetched in Awake so it is ready before any Start or coroutine uses it.
		admob = (GoogleMobileAdsDemoScript)gameObject.GetComponent(typeof(GoogleMobileAdsDemoScript));
	}

	public void Start ()
	{
		x_screen = Screen.width;
		y_screen = Screen.height;
		// Integer division narrows a landscape width: for 1920x1080, 1920/1080 is 1, doubled to 2,
		// giving x_screen 960; for 2560x1080 the ratio is 2, so the width is divided by 4, giving
		// 640.
		if (x_screen > y_screen)
		{
			x_screen = Screen.width / (Screen.width / Screen.height * 2);
			y_screen = Screen.height;
		}
		TimeLastRun = System.DateTime.Now.ToString("dd/MM/yyyy");
		showtime = System.DateTime.Now.ToString("dd/MM/yyyy");
		language = Application.systemLanguage.ToString();
		// Saved values come from PlayerPrefs, which yields 0 or an empty string on the first run.
		podejscie = PlayerPrefs.GetInt("podejscie");
		GUI_Ranking = GameObject.Find("GUI_Ranking");
		
		money = PlayerPrefs.GetInt("money");
		play = PlayerPrefs.GetInt("play");
		GameObject.Find("GUI_Scores").GetComponent<GUIText>().text = (""+Scores);
		High_Scores = PlayerPrefs.GetInt("High_Scores");
		pou_name = PlayerPrefs.GetString("pou_name");
		// A name shorter than 2 characters, including the empty first-run value, is replaced by
		// "Player_" plus a number from 0 to 998 and saved at once.
		if (pou_name.Length < 2) {pou_name = "Player_" +Random.Range(0,999); PlayerPrefs.SetString("pou_name", pou_name);}
		
		Android_ID = SystemInfo.deviceUniqueIdentifier; //Android
		
		Fonts();
		game = "menu";
	}

	/// <summary>
	/// Shows style variant 1 for a random 1.5 to 2.5 seconds, then variant 2 for 0.3 seconds; the
	/// flag is cleared for the whole cycle, so the per-frame start in Update adds no overlapping
	/// cycles.
	/// </summary>
	public IEnumerator Shit_Mruga ()
	{
		if (one_Shit_Mruga == 1)
		{
			one_Shit_Mruga = 0;
			Shit_Button = Shit_Button1;
			Potaty_Button = Potaty_Button1;
			yield return new WaitForSeconds(Random.Range(1.5f,2.5f));
			Shit_Button = Shit_Button2;
			Potaty_Button = Potaty_Button2;
			yield return new WaitForSeconds(0.3f);
			one_Shit_Mruga = 1;
		}
	}
	
	public void Update ()
	{
		// Both coroutines are started on every frame and rely on their own flags to let only one
		// instance do work at a time.
		StartCoroutine(Shit_Mruga());
		StartCoroutine(Time_down());
		// Escape drops back to the menu from any screen, stops the clock and blanks the ranking
		// text; a Time_down tick already waiting still subtracts one from the 61 once its second
		// is up.
		if (Input.GetKeyDown(KeyCode.Escape)){game = "menu"; time_on = false; Time = 61; GameObject.Find("GUI_Time").GetComponent<GUIText>().text = "TIME"; Ranking_Text = ""; }
	}

	public void  OnGUI ()
	{
		// OnGUI can run several times per frame, so copying the text here keeps the label in step
		// with whatever coroutine last set Ranking_Text.
		GUI_Ranking.GetComponent<GUIText>().text = Ranking_Text;

		// In the game state a 5x5 grid is drawn with cell size x_screen/5. For x_screen 480 and
		// y_screen 800 a cell is 96, row 0 starts at 400-48 = 352, row 2 at 160 and row -2 at 544.
		if (game == "game") // Setup 5x5 + Potaty (Glowna gra)
		{
			
		// Each of these pairs skips the cell holding the target and draws a plain button
		// everywhere else; tapping any plain cell ends the round as a miss.
		if (x == 0 && y == 0){}
		else if(GUI.Button(new Rect((0)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*0,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 1 && y == 0){}
		else if(GUI.Button(new Rect((1)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*0,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 2 && y == 0){}
		else if(GUI.Button(new Rect((2)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*0,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 3 && y == 0){}
		else if(GUI.Button(new Rect((3)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*0,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 4 && y == 0){}
		else if(GUI.Button(new Rect((4)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*0,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		
		if (x == 0 && y == 1){}
		else if(GUI.Button(new Rect((0)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*1,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 1 && y == 1){}
		else if(GUI.Button(new Rect((1)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*1,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 2 && y == 1){}
		else if(GUI.Button(new Rect((2)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*1,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 3 && y == 1){}
		else if(GUI.Button(new Rect((3)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*1,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 4 && y == 1){}
		else if(GUI.Button(new Rect((4)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*1,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		
		if (x == 0 && y == 2){}
		else if(GUI.Button(new Rect((0)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*2,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 1 && y == 2){}
		else if(GUI.Button(new Rect((1)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*2,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 2 && y == 2){}
		else if(GUI.Button(new Rect((2)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*2,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 3 && y == 2){}
		else if(GUI.Button(new Rect((3)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*2,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 4 && y == 2){}
		else if(GUI.Button(new Rect((4)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*2,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		
		if (x == 0 && y == -1){}
		else if(GUI.Button(new Rect((0)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*-1,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 1 && y == -1){}
		else if(GUI.Button(new Rect((1)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*-1,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 2 && y == -1){}
		else if(GUI.Button(new Rect((2)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*-1,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 3 && y == -1){}
		else if(GUI.Button(new Rect((3)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*-1,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 4 && y == -1){}
		else if(GUI.Button(new Rect((4)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*-1,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		
		if (x == 0 && y == -2){}
		else if(GUI.Button(new Rect((0)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*-2,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 1 && y == -2){}
		else if(GUI.Button(new Rect((1)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*-2,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 2 && y == -2){}
		else if(GUI.Button(new Rect((2)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*-2,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 3 && y == -2){}
		else if(GUI.Button(new Rect((3)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*-2,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		if (x == 4 && y == -2){}
		else if(GUI.Button(new Rect((4)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*-2,x_screen/5,x_screen/5), "", Shit_Button))	{StartCoroutine(EndRoundWrong());}
		
		// The target is drawn last, over the gap left in the grid, and a tap on it scores through
		// dobrze.
		if(GUI.Button(new Rect((x)*x_screen/5,y_screen/2-x_screen/5/2-x_screen/5*(y),x_screen/5,x_screen/5), "", Potaty_Button)) dobrze();
		}

		if (game == "menu")
		{
			// The five bottom buttons ignore their click result and only show the current animated
			// styles.
			GUI.Button(new Rect(Screen.width*80/100, Screen.height*80/100, Screen.width*20/100, Screen.width*20/100), "", Shit_Button);
			GUI.Button(new Rect(Screen.width*60/100, Screen.height*80/100, Screen.width*20/100, Screen.width*20/100), "", Potaty_Button);
			GUI.Button(new Rect(Screen.width*40/100, Screen.height*80/100, Screen.width*20/100, Screen.width*20/100), "", Shit_Button);
			GUI.Button(new Rect(Screen.width*20/100, Screen.height*80/100, Screen.width*20/100, Screen.width*20/100), "", Shit_Button);
			GUI.Button(new Rect(Screen.width*0/100, Screen.height*80/100, Screen.width*20/100, Screen.width*20/100), "", Shit_Button);
			
			if (GUI.Button(new Rect (x_screen*35/100, y_screen*20/100, x_screen*30/100, x_screen*20/100), "PLAY", Menu_style)) Start_game ();
			
			// Switching to ranks starts the download at once; the label shows the loading text
			// until GetScore replaces it.
			if (GUI.Button(new Rect (x_screen*35/100, y_screen*35/100, x_screen*30/100, x_screen*20/100), "SCORES", Menu_style))
			{
				game = "ranks";
				StartCoroutine(GetScore());
				GameObject.Find("GUI_High_Scores").GetComponent<GUIText>().text = "";
				GetComponent<AudioSource>().PlayOneShot(highscore_snd, 1);
			}

			if (GUI.Button(new Rect (x_screen*35/100, y_screen*50/100, x_screen*30/100, x_screen*20/100), "BACK", Menu_style))
			{	
			StartCoroutine(QQuit());
			}

		}
		
		if (game == "ranks")
		{
			if (GUI.Button(new Rect (x_screen*77/100, y_screen*15/100, x_screen*13/100, x_screen*13/100), "<", Menu_style))
			{
				game = "menu";
				Ranking_Text = "";
				hSbarValue = 0;
				GameObject.Find("GUI_High_Scores").GetComponent<GUIText>().text = "HIGH SCORE - "+High_Scores;
			}
			// The scrollbar moves between its top value 20 and bottom value 3, and its value
			// becomes the label height: a value of 5 puts the ranking at viewport y 0.5.
			hSbarValue = GUI.VerticalScrollbar (new Rect (x_screen*90/100, y_screen*20/100, x_screen*15/100, y_screen*65/100), hSbarValue, 1, 20, 3);     
		
			var rankingPosition = GameObject.Find("GUI_Ranking").transform.position;
			rankingPosition.y = hSbarValue/10;
			GameObject.Find("GUI_Ranking").transform.position = rankingPosition;
		}
		
		if (game == "name")
		{
			if (GUI.Button(new Rect (x_screen*97/100, y_screen*0/100, x_screen*4/100, y_screen*4/100), "s"))game = "settings";
			if (GUI.Button(new Rect (x_screen*77/100, y_screen*15/100, x_screen*13/100, x_screen*13/100), "<", Menu_style))
			{
				game = "menu";
				Ranking_Text = "";
				// The typed name is saved only when leaving this screen through the back button.
				PlayerPrefs.SetString("pou_name", pou_name);
			}
			GUI.skin.verticalScrollbar = style;
			// The text field limits the name to 15 characters.
			pou_name = GUI.TextField (new Rect (x_screen*25/100, y_screen*40/100, x_screen*55/100, y_screen*20/100), pou_name, 15, Menu_style);
			pou_name = System.Text.RegularExpressions.Regex.Replace(pou_name, "a-z", "");
		}
		
		
		if (game == "settings")
		{
			GUI.Box (new Rect (0, 0, x_screen*40/100, y_screen*10/100), ":"+x_screen +"x" +y_screen, Menu_style);
			// Every resolution button sets the new size and reloads scene 0, so Start runs again
			// and recomputes x_screen, y_screen and the font sizes.
			if (GUI.Button(new Rect (x_screen*50/100, y_screen*10/100, x_screen*38/100, y_screen*10/100), "-10%", Menu_style)){Screen.SetResolution((int)(x_screen*0.9f), (int)(y_screen*0.9f), false); Application.LoadLevel(0);}
			if (GUI.Button(new Rect (x_screen*50/100, y_screen*20/100, x_screen*38/100, y_screen*10/100), "+10%", Menu_style)){Screen.SetResolution((int)(x_screen*1.1f), (int)(y_screen*1.1f), false); Application.LoadLevel(0);}
			if (GUI.Button(new Rect (x_screen*50/100, y_screen*30/100, x_screen*38/100, y_screen*10/100), "Full", Menu_style)){Screen.SetResolution(x_screen, y_screen, true); Application.LoadLevel(0);}
			if (GUI.Button(new Rect (x_screen*50/100, y_screen*40/100, x_screen*38/100, y_screen*10/100), "Window", Menu_style)){Screen.SetResolution(x_screen, y_screen, false); Application.LoadLevel(0);}
			if (GUI.Button(new Rect (x_screen*10/100, y_screen*10/100, x_screen*38/100, y_screen*10/100), "240x320", Menu_style)){Screen.SetResolution(240, 320, false); Application.LoadLevel(0);}
			if (GUI.Button(new Rect (x_screen*10/100, y_screen*20/100, x_screen*38/100, y_screen*10/100), "320x480", Menu_style)){Screen.SetResolution(320, 480, false); Application.LoadLevel(0);}
			if (GUI.Button(new Rect (x_screen*10/100, y_screen*30/100, x_screen*38/100, y_screen*10/100), "480x640", Menu_style)){Screen.SetResolution(480, 640, false); Application.LoadLevel(0);}
			if (GUI.Button(new Rect (x_screen*10/100, y_screen*40/100, x_screen*38/100, y_screen*10/100), "480x800", Menu_style)){Screen.SetResolution(480, 800, false); Application.LoadLevel(0);}
			if (GUI.Button(new Rect (x_screen*10/100, y_screen*50/100, x_screen*38/100, y_screen*10/100), "576x960", Menu_style)){Screen.SetResolution(576, 960, false); Application.LoadLevel(0);}
			if (GUI.Button(new Rect (x_screen*10/100, y_screen*60/100, x_screen*38/100, y_screen*10/100), "720x1280", Menu_style)){Screen.SetResolution(720, 1280, false); Application.LoadLevel(0);}
			if (GUI.Button(new Rect (x_screen*10/100, y_screen*70/100, x_screen*38/100, y_screen*10/100), "1080x1920", Menu_style)){Screen.SetResolution(1080, 1920, false); Application.LoadLevel(0);}
			if (GUI.Button(new Rect (x_screen*10/100, y_screen*80/100, x_screen*38/100, y_screen*10/100), "16000x2560", Menu_style)){Screen.SetResolution(16000, 2560, true); Application.LoadLevel(0);}
			if (GUI.Button(new Rect (x_screen*10/100, y_screen*90/100, x_screen*38/100, y_screen*10/100), "Menu", Menu_style)){game = "menu";}
		}
	}
	
	/// <summary>
	/// Hides the banner first and waits 0.7 seconds before loading the "999New" scene.
	/// </summary>
	public IEnumerator QQuit ()
	{
		admob.HideBanner();
		yield return new WaitForSeconds(0.7f);
		Application.LoadLevel("999New");	
	}

	public IEnumerator SLoadLevel (int level)
	{
		yield return new WaitForSeconds(1);
		Application.LoadLevel(level);	
	}

	/// <summary>
	/// Restarting the AudioSource replays its assigned clip from the start whenever a round begins.
	/// </summary>
	public void Start_game ()
	{
		Debug.Log("function Start_game");
		GetComponent<AudioSource>().Stop();
		GetComponent<AudioSource>().Play();
		// The attempt counter is saved before the round starts, so a round left with Escape still
		// counts.
		podejscie++;
		PlayerPrefs.SetInt("podejscie", podejscie);
		game = "game";
		Time = 60;
		Scores = 0;
		GameObject.Find("GUI_Scores").GetComponent<GUIText>().text = ""+Scores;
		// Each round begins with the target in the centre cell.
		x = 2; y = 0;
		time_on = true;
	}

	public IEnumerator Adds ()
	{
		if (one_adds == 1)
		{
			one_adds = 5;
			GameObject.Find("GUI_High_Scores").GetComponent<GUIText>().text = "";
			yield return new WaitForSeconds(2);
			one_adds = 2;
			GameObject.Find("GUI_High_Scores").GetComponent<GUIText>().text = "HIGH SCORE - "+High_Scores;
			yield return new WaitForSeconds(2);
			one_adds = 1;
		}
	}

	public IEnumerator SendScore (){
		string addScoreUrl = "http://scores.example/game_addscore.php?";
		// The score goes out as a GET query: text values are URL-escaped and numbers are appended
		// as they are. On failure the error is only printed and the score is not resent.
		string highscore_url = addScoreUrl + "my_name=" + WWW.EscapeURL(pou_name)+ "&language=" + WWW.EscapeURL(language) + "&TimeLastRun=" + WWW.EscapeURL(TimeLastRun) + "&podejscie=" + podejscie + "&scores=" + Scores + "&Android_ID=" + WWW.EscapeURL(Android_ID);
		WWW hs_post = new WWW(highscore_url);
	    yield return hs_post; // Wait until the download is done
	    if (!string.IsNullOrEmpty(hs_post.error)) {
	        print("There was an error posting the high score: " + hs_post.error);
	    }
	}
	
	/// <summary>
	/// Sets the loading text before the request so the ranks screen has something to show while the
	/// request is in flight. The server's reply is then displayed as plain text, or a short notice
	/// if the request fails.
	/// </summary>
	public IEnumerator GetScore (){
		var highscoreUrl = "http://scores.example/game_display.php?showtime="+WWW.EscapeURL(showtime);
		Ranking_Text = "LOADING FROM\nINTERNET";
	    var hs_get = new WWW(highscoreUrl);
	    yield return hs_get;
	    if (!string.IsNullOrEmpty(hs_get.error)) {
			Ranking_Text = "I NEED\nINTERNET";
	    } else {
		    Ranking_Text = (""+hs_get.text);
	    }	
	}

	public IEnumerator Time_down ()
	{
		// One call performs one one-second tick; Update starts a new call each frame, and this
		// flag admits the next tick only after the previous one has finished.
		if (time_on == true && one_time == true)
		{
			one_time = false;
			yield return new WaitForSeconds(1);
			// The time bar's width is the fraction left times x_screen: with 30 seconds left and
			// x_screen 480 it is 240 pixels wide, and its height is 30% of y_screen.
			Time = Time-1; GameObject.Find("GUI_Time_Status").GetComponent<GUITexture>().pixelInset = new Rect(0, 0, x_screen*(Time/60) *100/100, y_screen*30/100);
			GameObject.Find("GUI_Time").GetComponent<GUIText>().text = ""+Time;
			one_time = true;
			// The flag is reset before this branch, so later calls can run during the closing
			// waits; they stop at the check above because time_on is cleared here.
			if (Time == 0)
			{
				game = "game_off";
				time_on = false;
				StartCoroutine(SendScore ());
				GetComponent<AudioSource>().PlayOneShot(end_sound, 1);
				Ranking_Text = ("SCORES:\n"+Scores);
				// PlayerPrefs gets money + Scores, and the field is then updated to match.
				PlayerPrefs.SetInt("money", money + Scores);
				money += Scores;
				// A fifth of the score in integer division is added here, so a round of 12 adds 2.
				PlayerPrefs.SetInt("play", play + Scores /5);
				if (Scores > High_Scores){High_Scores = Scores; PlayerPrefs.SetInt("High_Scores", High_Scores); GameObject.Find("GUI_High_Scores").GetComponent<GUIText>().text = "HIGH SCORE - "+High_Scores;}
				yield return new WaitForSeconds(1);
				GetComponent<AudioSource>().PlayOneShot(again_snd, 0.8f);
				yield return new WaitForSeconds(3);
				Ranking_Text = "";
				// Return to the menu only if nothing, such as Escape, moved the state during the
				// four-second pause.
				if (game == "game_off") game = "menu";
			}
		}
	}
	
	/// <summary>
	/// Label and menu font sizes follow the full screen width rather than x_screen: a
	/// 480-pixel-wide screen gives size 32.
	/// </summary>
	public void Fonts ()
	{
		GameObject.Find("GUI_Scores").GetComponent<GUIText>().fontSize = Screen.width/15 ;
		GameObject.Find("GUI_Ranking").GetComponent<GUIText>().fontSize = Screen.width/15 ;
		GameObject.Find("GUI_Time").GetComponent<GUIText>().fontSize = Screen.width/15 ;
		GameObject.Find("GUI_High_Scores").GetComponent<GUIText>().fontSize = Screen.width/15 ;
		GameObject.Find("GUI_High_Scores").GetComponent<GUIText>().fontSize = Screen.width/15 ;
		Menu_style.fontSize = Screen.width /15;
	}
	
	public IEnumerator EndRoundWrong (){
	// The state check makes a second miss tap do nothing, since the first one switches the state
	// to game_off immediately.
	if (game == "game")
	{
		game = "game_off";
		time_on = false;
		GetComponent<AudioSource>().PlayOneShot(zle_sound, 1);
		yield return new WaitForSeconds(1);
		// Shows the bank before this round is added, then the round score: money 40 and Scores 7
		// shows "40+7", after which money becomes 47.
		Ranking_Text = ("SCORES:\n"+money+"+"+Scores);
		PlayerPrefs.SetInt("money", money + Scores);
		money += Scores;
		PlayerPrefs.SetInt("play", play + Scores /5);
		yield return new WaitForSeconds(3);
		Ranking_Text = "";
		// The high-score check runs only after the four-second pause. On a new best it also
		// submits the score and requests and shows an interstitial through admob; a miss without a
		// new best sends nothing.
		if (game == "game_off") game = "menu";
		if (Scores > High_Scores){
			High_Scores = Scores;
			PlayerPrefs.SetInt("High_Scores", High_Scores);
			GameObject.Find("GUI_High_Scores").GetComponent<GUIText>().text = "HIGH SCORE - "+High_Scores ;
			StartCoroutine(SendScore ());
			admob.RequestInterstitial();
			admob.ShowInterstitial();
			GetComponent<AudioSource>().PlayOneShot(highscore_snd, 0.7f);
		}
	}
	}
	
	public void dobrze (){
	// Ignored unless a round is running, so a tap landing after the round has closed does not
	// score.
	if (game == "game")
	{
		GetComponent<AudioSource>().PlayOneShot(dobrze_sound, 1);
		Scores++; play++;
		GameObject.Find("GUI_Scores").GetComponent<GUIText>().text = ""+Scores;
		// Random.Range with integers excludes the upper bound, giving columns 0 to 4 and rows -2
		// to 2, which matches the drawn grid; the new cell may be the same as the old one.
		x = Random.Range(0,5);
		y = Random.Range(-2,3);
	}
	}
}
