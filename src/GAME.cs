/*
 * Gathers the device identifier, model, OS, system language and today's date at start. It keeps
 * the first-run date and a launch counter in PlayerPrefs, then sends everything as query
 * parameters of one GET request. The counter is saved before the request goes out, so a failed
 * upload still counts the launch, and errors are only printed.
 */
using UnityEngine;
using System.Collections;

public class GAME : MonoBehaviour {
	
	public string game;
	public string Android_ID_;
	public string device_;
	public string Android_ver_;
	public string Language_;
	public string TimeInstall_;
	public string TimeLastRun_;
	public int podejscie_;
	public string showtime_;
	void Start(){
	
	Android_ID_ = SystemInfo.deviceUniqueIdentifier;
	device_ = SystemInfo.deviceModel;
	Android_ver_ = SystemInfo.operatingSystem;
	Language_ = Application.systemLanguage .ToString();
	showtime_ = System.DateTime.Now.ToString("yyyy/MM/dd");
	// The install date is written only on the first launch and read back afterwards, so it keeps
	// its first value.
	if (!PlayerPrefs.HasKey("TimeInstall_"))
	{
	TimeInstall_ = System.DateTime.Now.ToString("yyyy/MM/dd");
	PlayerPrefs.SetString("TimeInstall_", TimeInstall_);
	}
	else
	{
	TimeInstall_ = PlayerPrefs.GetString("TimeInstall_");
	}	
	// GetInt returns 0 when the key is absent, so the first launch stores 1.
	podejscie_ = PlayerPrefs.GetInt("podejscie_");
	podejscie_ = podejscie_ + 1;
	PlayerPrefs.SetInt("podejscie_", podejscie_);
	TimeLastRun_ = System.DateTime.Now.ToString("yyyy/MM/dd");
	StartCoroutine(SendStats());
	}
	
	IEnumerator  SendStats()
	{
	string addScoreUrl = "http://stats.example/testy/STATS_addscore.php?";
	
	string highscore_url = addScoreUrl + "game=" + WWW.EscapeURL(game) +
	"&TimeInstall_=" + WWW.EscapeURL(TimeInstall_) +
	"&TimeLastRun_=" + WWW.EscapeURL(TimeLastRun_) +
	"&podejscie_=" + podejscie_ +
	"&device_=" + WWW.EscapeURL(device_) +
	"&Android_ID_=" + WWW.EscapeURL(Android_ID_) +
	"&Android_ver=" + WWW.EscapeURL(Android_ver_) +
	"&Language=" + WWW.EscapeURL(Language_); 
		// upload to the server
		WWW hs_post = new WWW(highscore_url);	
		yield return hs_post; // Wait until the download is done
		if (!string.IsNullOrEmpty(hs_post.error))
		{
		print("There was an error posting the high score: " + hs_post.error);
		}
		Debug.Log(highscore_url);
	}
}
