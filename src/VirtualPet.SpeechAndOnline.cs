/*
 * Gives the pet its voice and its online side. Speech clips are read from the temporary cache
 * folder through WWW and played on the object's AudioSource, while tv_watch, vibrations and scrool
 * clear a flag while they run, so calls made during that time skip the animation. Recording needs
 * a fixed order: StartWriting reserves the header, OnAudioFilterRead hands each buffer to
 * ConvertAndWrite while pbooOutput is set, and WriteHeader fills the header and closes the file.
 * The online coroutines send stats to addScoreUrl, probe connectivity into internet, which
 * getScores requires, and restore a stored profile into PlayerPrefs.
 */
using UnityEngine;
using System.Collections;

public partial class VirtualPet : MonoBehaviour {

public virtual void Adds_Show_Sometimes()
{
// Each call starts a new Adds coroutine; nothing here stops two from running at once.
StartCoroutine(Adds());
}

public virtual void Adds_Hide_Sometimes()
{

}

public virtual IEnumerator tv_watch()
{
// one_tv stays false for the four-second frame cycle, so a call made meanwhile returns at once.
if (one_tv == true)
{
	one_tv = false;
	// The speech coroutine is started, not waited for, so the sound plays over the first frames.
	StartCoroutine(say_to_me("im.wav"));
	GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture = TvFrame1;
	yield return new WaitForSeconds(1);
	GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture = TvFrame2;
	yield return new WaitForSeconds(1);
	GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture = TvFrame3;
	yield return new WaitForSeconds(1);
	GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture = TvFrame4;
	yield return new WaitForSeconds(1);
	// play_add is started but not awaited, so one_tv becomes true straight after.
	StartCoroutine(play_add(1,1));
	one_tv = true;
}
}

public virtual IEnumerator check_can_say()
{
string music;
// This is the same path say_to_me builds for "im.wav"; only a readable file there sets can_speak.
music = "file://"+Application.temporaryCachePath+"/"+"im.wav";
WWW www = new WWW(music);
yield return www;
if (www.error == null)
{
can_speak = true;
GameObject.Find("GUI_Message").GetComponent<GUIText>().text = " ";
}
else
{
can_speak = false;
}
}	

public virtual IEnumerator say_to_me(string file)
{
string music;
music = "file://" + Application.temporaryCachePath + "/" + file;
// Stopping first silences whatever the source was playing before the new clip finishes loading.
GetComponent<AudioSource>().Stop();
WWW www = new WWW(music);
yield return www;
sound = www.GetAudioClip();
GetComponent<AudioSource>().pitch = 1;
// The scale undoes the source volume: at volume 0.5 the scale is 2, and 0.5 × 2 plays the clip at
// full loudness.
GetComponent<AudioSource>().PlayOneShot(sound, 1 / GetComponent<AudioSource>().volume);
}	

public virtual IEnumerator LoadAndPlayRandomSound()
{
string music;
music = null;

int random_sound;
random_sound = Random.Range(1,5);

GetComponent<AudioSource>().Stop();

WWW www = new WWW(music);
yield return www;
sound = www.GetAudioClip();
GetComponent<AudioSource>().pitch = 1;
GetComponent<AudioSource>().PlayOneShot(sound, 1 / GetComponent<AudioSource>().volume);
}	

public virtual IEnumerator vibrations()
{
// vibrationOn lasts 0.5 s and is followed by a 1.5 s wait, so there is at most one pulse every two
// seconds.
if (one_vibr == true)
{
one_vibr = false;
	vibrationOn = true;
	yield return new WaitForSeconds(0.5f);
	vibrationOn = false;
	yield return new WaitForSeconds(1.5f);
	one_vibr = true;
}
}

public virtual void StartWriting(string name)
{
// FileMode.Create empties any file already at that path; the stream stays open in fileStream for
// ConvertAndWrite and WriteHeader.
fileStream = new System.IO.FileStream(name, System.IO.FileMode.Create);
byte emptyByte = new byte();
// These zero bytes only hold the header's place; WriteHeader overwrites them, and the header it
// writes is 44 bytes long.
for (int j = 0; j < pintHeaderSize; j++) //preparing the header
{
fileStream.WriteByte(emptyByte);
}
}

public virtual void OnAudioFilterRead(float[] data,int channels)
{
// Samples of all channels arrive interleaved in one buffer; StartWriting must have opened
// fileStream before pbooOutput is set.
if (pbooOutput) ConvertAndWrite(data); //audio data is interlaced
}


public virtual void ConvertAndWrite(float[] dataSource)
{
      short[] intData;
      //converting in 2 float[] steps to Int16[], //then Int16[] to Byte[]
     
      intData = new short[dataSource.Length];
      //bytesData array is 2 times the size of //dataSource array, because a float converted in Int16 is 2 //bytes.
     
      byte[] bytesData;
      bytesData = new byte[dataSource.Length * 2];
      //your new int[] will have the same lenght as the float[] you want to convert
     
      int rescaleFactor = 32767; //to convert float to Int16
     
      for (int i = 0; i<dataSource.Length; i++)
      {
                // Clamping keeps out-of-range floats from wrapping: 0.5 gives 16383 (16383.5
                // truncated), 1.5 is clamped to 1 and gives 32767, and -1 gives -32767.
                intData[i] = (short) (System.Math.Clamp(dataSource[i], -1f, 1f)*rescaleFactor);
                // Each sample becomes two bytes in the machine's byte order, placed at offset i*2.
                byte[] byteArr = System.BitConverter.GetBytes(intData[i]);
                byteArr.CopyTo(bytesData, i*2);
      }
      // The bytes are appended at the stream's position, after the reserved header or the previous
      // buffer.
      fileStream.Write(bytesData, 0, bytesData.Length);
}

public virtual void WriteHeader()
{
// Seeking back overwrites the placeholder bytes; this has to run last, because the method closes
// the stream.
fileStream.Seek(0, System.IO.SeekOrigin.Begin);
          
byte[] riff;
riff = System.Text.Encoding.UTF8.GetBytes("RIFF");
fileStream.Write(riff, 0, 4);
byte[] chunkSize;
// The RIFF size counts everything after this field: a 44-byte header plus 1000 sample bytes gives
// 1044 - 8 = 1036.
chunkSize = System.BitConverter.GetBytes(fileStream.Length - 8);
fileStream.Write(chunkSize, 0, 4);

byte[] wave;
wave = System.Text.Encoding.UTF8.GetBytes("WAVE");
fileStream.Write(wave, 0, 4);
byte[] fmt;
fmt = System.Text.Encoding.UTF8.GetBytes("fmt ");
fileStream.Write(fmt, 0, 4);
byte[] subChunk1;
subChunk1 = System.BitConverter.GetBytes(16);
fileStream.Write(subChunk1, 0, 4);

ushort two;
two = 2;

ushort one;
one = 1;
         
byte[] audioFormat;
// Format 1 is uncompressed PCM; the channel count is fixed at 2 here, and the channels value
// OnAudioFilterRead receives is not used.
audioFormat = System.BitConverter.GetBytes(one);
fileStream.Write(audioFormat, 0, 2);
byte[] numChannels;
numChannels = System.BitConverter.GetBytes(two);
fileStream.Write(numChannels, 0, 2);
byte[] sampleRate;
sampleRate = System.BitConverter.GetBytes(pintOutputRate);
fileStream.Write(sampleRate, 0, 4);
             
byte[] byteRate;
// Two channels of two bytes each make 4 bytes per frame, so 44100 Hz gives 176400 bytes per
// second.
byteRate = System.BitConverter.GetBytes(pintOutputRate * 4);
             
// sampleRate * bytesPerSample*number of channels
             
fileStream.Write(byteRate, 0, 4);
             
ushort four;
four = 4;
byte[] blockAlign;
blockAlign = System.BitConverter.GetBytes(four);
             
fileStream.Write(blockAlign, 0, 2);
             
ushort sixteen;
sixteen = 16;
byte[] bitsPerSample;
bitsPerSample = System.BitConverter.GetBytes(sixteen);
             
fileStream.Write(bitsPerSample, 0, 2);
             
byte[] dataString;
dataString = System.Text.Encoding.UTF8.GetBytes("data");
fileStream.Write(dataString, 0, 4);
             
byte[] subChunk2;
// The data size is the file length past the reserved header: if pintHeaderSize is 44, a 1044-byte
// file gives 1000.
subChunk2 = System.BitConverter.GetBytes(fileStream.Length - pintHeaderSize);
fileStream.Write(subChunk2, 0, 4);
             
fileStream.Close();
}

public virtual IEnumerator postScore (string pou_name, string pou_email, string pou_password)
{
int full;
full = 1;
// Only demo == 1 reports full=0; every other value reports 1.
if (demo == 1) full = 0;

// The query is appended straight onto addScoreUrl, so that URL must end where a parameter can
// start, such as with '?'. Strings are escaped; numbers are appended as they are.
WWW hs_post = new WWW(addScoreUrl
	+ "pou_name=" + WWW.EscapeURL(pou_name)
	+ "&pou_email=" + WWW.EscapeURL(pou_email)
	+ "&pou_password=" + WWW.EscapeURL(pou_password)
	+ "&device=" + WWW.EscapeURL(device)
	+ "&coins=" + money
	+ "&day=" + durationInstall.Days
	+ "&hour=" + durationInstall.Hours
	+ "&minutes=" + durationInstall.Minutes
	+ "&level=" + level
	+ "&full=" + full
	+ "&buy1=" + Purchase1
	+ "&buy2=" + Purchase2
	+ "&buy3=" + Purchase3
	+ "&buy4=" + Purchase4
	+ "&buy5=" + Purchase5
	+ "&buy6=" + Purchase6
	+ "&buy7=" + Purchase7
	+ "&buy8=" + Purchase8
	+ "&buy9=" + Purchase9
	+ "&buy10=" + Purchase10
	+ "&Android_ID=" + WWW.EscapeURL(Android_ID)
	+ "&LANGUAGE=" + WWW.EscapeURL(LANGUAGE)
	+ "&TimeInstall=" + WWW.EscapeURL(TimeInstall.ToString())
	+ "&game_run=" + game_run
	+ "&time_carre_pou=" + time_carre_pou
	+ "&bad_answer=" + bad_answer
	+ "&good_answer=" + good_answer
	+ "&goal_scores=" + goal_scores
	+ "&find_coin=" + find_coin
	+ "&krecik_found=" + krecik_found
	+ "&shit=" + shit

);
yield return hs_post;
	// A failure is only printed; nothing is retried or changed.
	if(!string.IsNullOrEmpty(hs_post.error))
	{
		print("There was an error posting the high score: " + hs_post.error);
	}
}

public virtual IEnumerator Internet_connection()
{
// Only whether the fetch fails counts; the page's text is ignored.
internet_test = new WWW("http://pethost.example/index.htm");
yield return internet_test;

if(!string.IsNullOrEmpty(internet_test.error))
	{
		internet = 0;
	}
		else
	{
		internet = 1;
	}
}

public virtual IEnumerator getScores ()
{
// one_getscores is set to 1 and not cleared here, so after the first attempt, whether it worked or
// not, later calls do nothing.
if ((internet == 1) && (one_getscores == 0))
{
one_getscores = 1;
GameObject.Find("poul_save").GetComponent<GUIText>().text = "Loading Save";
hs_get = new WWW(highscoreUrl);

yield return hs_get;
	if(!string.IsNullOrEmpty(hs_get.error))
	{
		GameObject.Find("poul_save").GetComponent<GUIText>().text = "INTERNET ERROR \n\nThere was an error getting the high score: " + hs_get.error;
	}
		else
	{
		GameObject.Find("poul_save").GetComponent<GUIText>().text = hs_get.text;
		serwer = hs_get.text;
	}
}
}

public virtual IEnumerator testCoins ()
{
string profil;
string profil_coins_string;
WWW profil_name;
string profil_name_string;
int profil_coins_int;

profil = "http://pethost.example/pou3d/pou_new.php?";
string profil_read;
profil_read = profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("coins");
WWW profil_coins = new WWW(profil_read);

yield return profil_coins;
profil_coins_string = profil_coins.text;
// Coins are checked first: an error or a non-integer reply ends the coroutine before any other
// request, leaving the save untouched.
if (!string.IsNullOrEmpty(profil_coins.error) || !int.TryParse(profil_coins_string, out profil_coins_int)) yield break;


profil_read = profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("pou_name");
profil_name = new WWW(profil_read);
yield return profil_name;
profil_name_string = profil_name.text; 

WWW profil_TimeInstall = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("TimeInstall"));
yield return profil_TimeInstall;
string profil_TimeInstall_string = profil_TimeInstall.text;

WWW profil_game_run = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("game_run"));
yield return profil_game_run;
// These replies are not checked: text that isn't a number makes Convert.ToInt32 throw, which ends
// the coroutine before anything is stored.
int profil_game_run_int = System.Convert.ToInt32(profil_game_run.text);

WWW profil_time_carre_pou = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("time_carre_pou"));
yield return profil_time_carre_pou;
int profil_time_carre_pou_int = System.Convert.ToInt32(profil_time_carre_pou.text);

WWW profil_bad_answer = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("bad_answer"));
yield return profil_bad_answer;
int profil_bad_answer_int = System.Convert.ToInt32(profil_bad_answer.text);

WWW profil_good_answer = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("good_answer"));
yield return profil_good_answer;
int profil_good_answer_int = System.Convert.ToInt32(profil_good_answer.text);

WWW profil_goal_scores = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("goal_scores"));
yield return profil_goal_scores;
int profil_goal_scores_int = System.Convert.ToInt32(profil_goal_scores.text);

WWW profil_find_coin = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("find_coin"));
yield return profil_find_coin;
int profil_find_coin_int = System.Convert.ToInt32(profil_find_coin.text);

WWW profil_krecik_found = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("krecik_found"));
yield return profil_krecik_found;
int profil_krecik_found_int = System.Convert.ToInt32(profil_krecik_found.text);

WWW profil_shit = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("shit"));
yield return profil_shit;
int profil_shit_int = System.Convert.ToInt32(profil_shit.text);

WWW profil_level = new WWW(profil + "Android_ID=" + WWW.EscapeURL(Android_ID) + "&search=" + WWW.EscapeURL("level"));
yield return profil_level;
int profil_level_int = System.Convert.ToInt32(profil_level.text);

// A profile is restored only above 50 coins: a reply of 40 keeps the local save, while 120
// overwrites it. Only pou_name and money change in memory; the rest goes to PlayerPrefs alone.
if (profil_coins_int > 50)
{
	pou_name = profil_name_string;
	money = profil_coins_int;
	PlayerPrefs.SetString("pou_name", profil_name_string);
	PlayerPrefs.SetInt("money", profil_coins_int);
	PlayerPrefs.SetInt("bad_answer", profil_bad_answer_int);
	PlayerPrefs.SetInt("good_answer", profil_good_answer_int);
	PlayerPrefs.SetInt("level", profil_level_int);
	PlayerPrefs.SetInt("goal_scores", profil_goal_scores_int);
	PlayerPrefs.SetInt("shit", profil_shit_int);
	PlayerPrefs.SetInt("find_coin", profil_find_coin_int);
	PlayerPrefs.SetInt("krecik_found", profil_krecik_found_int);
	PlayerPrefs.SetInt("time_carre_pou", profil_time_carre_pou_int);
	PlayerPrefs.SetInt("game_run", profil_game_run_int);
	PlayerPrefs.SetString("TimeInstall", profil_TimeInstall_string);
}
}

public virtual IEnumerator scrool()
{
// ElapsedSeconds wraps after 9: at 9.10 it resets to 0, and this call then moves the object to
// 0.15.
if (ElapsedSeconds <= 9){} else {ElapsedSeconds=0;}
if (scrool_on == 0)
{		
		scrool_on = 1;
		ElapsedSeconds = ElapsedSeconds + 0.15f;
		Vector3 pVec = poul_save.transform.position;
		pVec.y = ElapsedSeconds;
		poul_save.transform.position = pVec;
		// scrool_on stays 1 for two seconds, so calls made in between do not move the object.
		yield return new WaitForSeconds(2);
		scrool_on = 0;
}
}}
