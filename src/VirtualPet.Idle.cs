/*
 * Runs the pet's recurring housekeeping as coroutines and helpers on one component. IdleCycle
 * fires a batch of checks, animations and position updates, then waits wait_collision seconds
 * before the next batch can run. Each coroutine guards itself with a boolean (one_idle, one_adds,
 * blinkReady, one_message) that it clears on entry and sets again after its wait, so repeated
 * StartCoroutine calls are dropped while a run is in flight. Other methods toggle renderers from
 * need thresholds, move the main camera between four scene anchors, and save state before leaving
 * the scene.
 */
using UnityEngine;
using System.Collections;

public partial class VirtualPet : MonoBehaviour {
	
	//////////////////////////////////////////////////////////
	public IEnumerator IdleCycle(){
//******
		StartCoroutine(Time_Play_Game());
//******
		if(one_idle){
			// Cleared first so later calls skip the batch until the wait below ends; the
			// Time_Play_Game start above sits outside this guard and happens on every call.
			one_idle=false;
//******
			wear_me();
                                // The batch runs in this order once per pass; coroutines started
                                // inside it keep their own timing and are not awaited.
                                Pou_fat_overclock();
                                menu_school2();
			Check_ill();
			// Started every pass, but Blink's blinkReady flag lets only one blink run at a time.
			StartCoroutine(Blink());
			Pou_prosto();
			Camera_change();
			Rec_Update();
			StartCoroutine(Fart());
			StartCoroutine(say_what_feel());
			// Vibrates once per pass while vibrationOn is true, so the rate follows
			// wait_collision.
			vibrations_real();
			Next_Place();
			Pou_position();
			ball_position();
//******
			distance_ball=Vector3.Distance(ball.position, PetTransform.position);
			// Sets the pass period; the DELAY panel sets it between 0 and 0.4 seconds, and even 0
			// still yields until a later frame.
			yield return new WaitForSeconds(wait_collision);
			one_idle=true;
		}
	}//koniec IdleCycle
	//////////////////////////////////////////////////////
	public IEnumerator Adds(){	
		// While a run is pending, further calls exit at once, so the banner cycle cannot overlap
		// itself.
		if(one_adds){
			one_adds=false;
			//komercha
			admob.ShowBanner();//uruchamiam reklame w
			// The banner stays up 61 seconds, then stays hidden at least 5 more seconds before
			// another call can show it, a 66-second cycle in all.
			yield return new WaitForSeconds(61);
			admob.HideBanner();//wylaczam reklame
			yield return new WaitForSeconds(5);
			one_adds=true;
		}
	}//koniec Adds
/////////////////////////////////////////////////////////////////
	public virtual void vibrations_real(){
		if(vibrationOn){
    		Handheld.Vibrate();
		}
	}//koniec vibrations_real
////////////////////////////////////////////////////////////////////
	 public virtual void Rec_Update(){
		if(pbooOutput){
			// Fires once when playback ends: clearing pbooOutput first keeps WriteHeader from
			// running again on later passes.
			if(!GetComponent<AudioSource>().isPlaying){
				pbooOutput=false;//stopMicrophone
				WriteHeader();
			}
		}
	}//koniec Rec_Update
//////////////////////////////////////////////////////////////
	public virtual IEnumerator QQuit() {
		// GetKeyDown is true only on the frame the key goes down, so a press is seen only if this
		// coroutine is started on that frame.
		if ((Input.GetKeyDown (KeyCode.Escape)) ){	
			Debug.Log("*****live.js - esc");
			if(can_quit){
				Debug.Log("*****live.js - quit,load level 2");
				yield return new WaitForSeconds(0.5f);
				
				// After a half-second pause, the stop time, sleep flag and pet position go into
				// PlayerPrefs; DateTime.ToString uses the current culture's format, so reading
				// TimeStop back depends on that culture.
				TimeStop = System.DateTime.Now;
				PlayerPrefs.SetString("TimeStop",TimeStop.ToString());
				if(puniam==1)PlayerPrefs.SetString("TimeLastLongSleep",System.DateTime.Now.ToString());
				PlayerPrefs.SetInt("puniam",puniam);
				PlayerPrefs.SetFloat("Pou_x",PetTransform.transform.position.x);
				PlayerPrefs.SetFloat("Pou_y",PetTransform.transform.position.y);
				PlayerPrefs.SetFloat("Pou_z",PetTransform.transform.position.z);
				// Hands the screen-dimming timeout back to the system setting before the scene
				// changes.
				Screen.sleepTimeout = SleepTimeout.SystemSetting;
				PlayerPrefs.SetString("TimeStop",System.DateTime.Now.ToString());
				Debug.Log("*****live.js - loading lvl 2");
				Application.LoadLevel(2);
			}
		}
	}//koniec QQuit
//////////////////////////////////////////////////////////////
	public virtual IEnumerator Blink() {
		Vector3 scale;
		// Above 20 energy the eyes rest at y 0.2324217 and dip to 0.1324217; at 20 or below they
		// rest at 0.1324217 and dip to 0.088487; while sleeping they are set to 0.088487 with no
		// blink.
		if(!sleep_now){
			if(energy>20){
				if(blinkReady){
					blinkReady=false;
					// Integer Random.Range excludes its upper bound, so the pause is 1 to 5 whole
					// seconds.
					yield return new WaitForSeconds(Random.Range(1,6));
				                scale=leftEye.transform.localScale; scale.y=0.1324217f; leftEye.transform.localScale=scale;
				                scale=rightEye.transform.localScale; scale.y=0.1324217f; rightEye.transform.localScale=scale;
					yield return new WaitForSeconds(0.1f);
				                scale=leftEye.transform.localScale; scale.y=0.2324217f; leftEye.transform.localScale=scale;
				                scale=rightEye.transform.localScale; scale.y=0.2324217f; rightEye.transform.localScale=scale;
					blinkReady=true;
				}
			}else{
				if(blinkReady){
					blinkReady=false;
					// Random.Range(1,1) returns 1, so a tired blink starts after exactly one
					// second.
					yield return new WaitForSeconds(Random.Range(1,1));
				                scale=leftEye.transform.localScale; scale.y=0.088487f; leftEye.transform.localScale=scale;
				                scale=rightEye.transform.localScale; scale.y=0.088487f; rightEye.transform.localScale=scale;
					yield return new WaitForSeconds(0.1f);
				                scale=leftEye.transform.localScale; scale.y=0.1324217f; leftEye.transform.localScale=scale;
				                scale=rightEye.transform.localScale; scale.y=0.1324217f; rightEye.transform.localScale=scale;
					blinkReady=true;
				}
			}
		}else{
			                scale=leftEye.transform.localScale; scale.y=0.088487f; leftEye.transform.localScale=scale;
			                scale=rightEye.transform.localScale; scale.y=0.088487f; rightEye.transform.localScale=scale;
		}

		// Reached at once when a blink is already pending: the hunger icon shows at food 20 or
		// less and hides above 20 only while menu_buy_me is 0.
		if(food>20){
			if(menu_buy_me==0)hungerIcon.GetComponent<Renderer>().enabled=false;
		}else{
			hungerIcon.GetComponent<Renderer>().enabled=true;
		}

	}//koniec Blink
///////////////////////////////////////////////////////////////////
	public virtual void Check_ill(){
		if(health>20){
			Termometr.GetComponent<Renderer>().enabled=false;
		}else{
			Termometr.GetComponent<Renderer>().enabled=true;
		}
	}//koniec

/////////////////////////////////////////////////////////////////
	public virtual void Camera_change(){
		if(one_cam==1){
			// Index 5 wraps to 1 before matching: CAM pressed at 4 gives 5, then Cam1 with field
			// of view 80. An index outside 1 to 5 matches nothing, so the request stays pending.
			if(cameraIndex==5)cameraIndex=1;
			if (cameraIndex==4) { 
				one_cam=0; 
				Camera.main.transform.eulerAngles = GameObject.Find("Cam4").transform.eulerAngles;
				Camera.main.transform.position = GameObject.Find("Cam4").transform.position;
				Camera.main.fieldOfView=125;
			}
			if (cameraIndex==3) { 
				one_cam=0; 
				Camera.main.transform.eulerAngles = GameObject.Find("Cam3").transform.eulerAngles;
				Camera.main.transform.position = GameObject.Find("Cam3").transform.position;
				Camera.main.fieldOfView=135;
			}
			if (cameraIndex==2) { 
				one_cam=0; 
				Camera.main.transform.eulerAngles = GameObject.Find("Cam2").transform.eulerAngles;
				Camera.main.transform.position = GameObject.Find("Cam2").transform.position;
				Camera.main.fieldOfView=80;
			}
			if (cameraIndex==1) { 
				one_cam=0; 
				Camera.main.transform.eulerAngles = GameObject.Find("Cam1").transform.eulerAngles;
				Camera.main.transform.position = GameObject.Find("Cam1").transform.position;
				Camera.main.fieldOfView=80;
			}
		}
	}//koniec Camera_change
///////////////////////////////////////////////////////////
	public virtual IEnumerator MessageClear() {
		// Clears message 6 seconds after the first start; later starts in that window are ignored,
		// and whatever text is current when the wait ends is cleared, even text set during the
		// wait.
		if(one_message){
			one_message=false;
			yield return new WaitForSeconds(6);
			message=string.Empty;
			one_message=true;
		}
	}
}
