/*
 * Draws the pet scene's whole immediate-mode interface each time Unity raises an OnGUI event.
 * Every button is declared again on each layout, repaint and input event and returns true only on
 * the click. Which panels appear depends on menu_secret, menu_secret_kind, main_menu, learn_on and
 * the menu_* booleans. Purchases, feeding, healing, quiz answers and word lessons change shared
 * fields such as money, food, health and the inventory counters, then call hack_save or write
 * PlayerPrefs keys directly. Coroutines started here can start several times per frame, so their
 * own guards decide whether a second start does anything.
 */
using UnityEngine;

public partial class VirtualPet : MonoBehaviour {
/// <summary>
/// Rectangles are integer percentages of the current screen: Screen.width * 20/100 on a
/// 1080-pixel-wide screen is 216. Bottom rows are lifted by 1.5f*demo_y pixels, while rows using
/// 0*demo_y stay where the percentages put them.
/// </summary>
public virtual void OnGUI(){
// An empty message draws nothing. Any other text becomes a green button whose click does nothing,
// and MessageClear is started on every event while it shows; its one_message flag lets only the
// first start wait and clear it.
if(message == string.Empty) {

} else {
if (GUI.Button (new Rect ((Screen.width * 20/100), (Screen.height * 28/100), (Screen.width * 60 / 100), (Screen.height * 8/ 100)), message, Butt_Green)){
}
StartCoroutine (MessageClear ());
}
// This toolbar shows only while menu_secret equals "menu". Each button only picks the panel string
// stored in menu_secret_kind, and HIDE empties it so no panel below matches; the panel checks
// compare against these exact literals.
if (menu_secret == "menu") {
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 80/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "POINTS", Butt_Black2)){
menu_secret_kind = "points"; }
if (GUI.Button (new Rect ((Screen.width * 15/100), (Screen.height * 80/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "DELAY", Butt_Black2)){
menu_secret_kind = "wait"; }
if (GUI.Button (new Rect ((Screen.width * 30/100), (Screen.height * 80/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "CAMERA", Butt_Black2)){
menu_secret_kind = "camera"; }
if (GUI.Button (new Rect ((Screen.width * 45/100), (Screen.height * 80/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "COOL", Butt_Black2)){
menu_secret_kind = "cool"; }
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "RESOL", Butt_Black2)){
menu_secret_kind = "resolution"; }
if (GUI.Button (new Rect ((Screen.width * 15/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "FONTS", Butt_Black2)){
menu_secret_kind = "fonts"; }
if (GUI.Button (new Rect ((Screen.width * 30/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "TIME", Butt_Black2)){
menu_secret_kind = "time"; }
if (GUI.Button (new Rect ((Screen.width * 45/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "ADS", Butt_Black2)){
menu_secret_kind = "ads"; }
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "FPS", Butt_Black2)){
menu_secret_kind = "fps"; }
if (GUI.Button (new Rect ((Screen.width * 80/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "HIDE", Butt_Black2)){
menu_secret_kind = ""; }
}
// Turns the whole Cooler object off or on through the legacy GameObject.active property.
if (menu_secret_kind == "cool") {
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "OFF\nCOOL")){
Cooler.active = false; }
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "ON\nCOOL")){
Cooler.active = true; }
}
// Sets how far the main camera draws, from 5 to 40 units; anything beyond farClipPlane is not
// rendered. The eight buttons form four columns of two rows at 30% and 40% of screen height.
if (menu_secret_kind == "camera") {
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "5m")){
Camera.main.farClipPlane = 5; }
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "10m")){
Camera.main.farClipPlane = 10; }
if (GUI.Button (new Rect ((Screen.width * 20/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "15m")){
Camera.main.farClipPlane = 15; }
if (GUI.Button (new Rect ((Screen.width * 20/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "20m")){
Camera.main.farClipPlane = 20; }
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "25m")){
Camera.main.farClipPlane = 25; }
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "30m")){
Camera.main.farClipPlane = 30; }
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "35m")){
Camera.main.farClipPlane = 35; }
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "40m")){
Camera.main.farClipPlane = 40; }
}
// These values become the pause at the end of each IdleCycle pass, so they set how often the idle
// batch runs; buttons run in columns from 0.000 up to 0.400 seconds.
if (menu_secret_kind == "wait") {
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "0.000")){
wait_collision = 0.00f;  }
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "0.001")){
wait_collision = 0.001f;  }
if (GUI.Button (new Rect ((Screen.width * 20/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "0.002")){
wait_collision = 0.002f;  }
if (GUI.Button (new Rect ((Screen.width * 20/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "0.005")){
wait_collision = 0.005f;  }
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "0.010")){
wait_collision = 0.01f;  }
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "0.050")){
wait_collision = 0.05f;  }
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "0.100")){
wait_collision = 0.1f;  }
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "0.200")){
wait_collision = 0.2f;  }
if (GUI.Button (new Rect ((Screen.width * 80/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "0.300")){
wait_collision = 0.3f;  }
if (GUI.Button (new Rect ((Screen.width * 80/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "0.400")){
wait_collision = 0.4f;  }
// Unlike the toolbar's HIDE, this one keeps menu_secret as it is and only closes the panel.
if (GUI.Button (new Rect ((Screen.width * 80/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "HIDE", Butt_Black2)){
menu_secret_kind = ""; }
}
// Debug adjustments of the four needs in steps of 10, each followed by hack_save. Nothing here
// bounds the result, so FOOD- at food 5 gives -5 and HEALTH+ at 95 gives 105.
if (menu_secret_kind == "points") {
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "FOOD+")){
food += 10;
hack_save();}
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "FOOD-")){
food -= 10;
hack_save();}

if (GUI.Button (new Rect ((Screen.width * 20/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "HEALTH+")){
health += 10;
hack_save();}
if (GUI.Button (new Rect ((Screen.width * 20/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "HEALTH-")){
health -= 10;
hack_save();}

if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "PLAY+")){
play += 10;
hack_save();}
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "PLAY-")){
play -= 10;
hack_save();}

if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "ENERGY+")){
energy += 10;
hack_save();}
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "ENERGY-")){
energy -= 10;
hack_save();}
if (GUI.Button (new Rect ((Screen.width * 80/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "HIDE", Butt_Black2)){
menu_secret_kind = ""; }
}
// Both FPS objects are switched together through GameObject.active, so they always end up in the
// same state from this panel.
if (menu_secret_kind == "fps") {
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "FPS\nON")){
FPS.active = true;
FPS2.active = true;}
if (GUI.Button (new Rect ((Screen.width * 80/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "FPS\nOFF")){
FPS.active = false;
FPS2.active = false;}
// BACK sits at the top-left corner and restores the toolbar state by setting menu_secret to "menu"
// and closing the panel.
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 00/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "BACK", Butt_Black2)){
menu_secret = "menu";
menu_secret_kind = ""; }
}
// The text is rebuilt on every event from install, current and stop times, the sleep and install
// durations, the per-need loss values and wczoraj beside today's day number; it reflects whatever
// those fields hold at the moment it is drawn.
if (menu_secret_kind == "time") {
int times = 0;
// GUI_Test1 is found three times per event and pushed to x = 0 every time this panel draws,
// keeping its y and z.
GameObject.Find("GUI_Test1").transform.position = new Vector3(times,GameObject.Find("GUI_Test1").transform.position.y,GameObject.Find("GUI_Test1").transform.position.z);
string wlacz;

wlacz = "install " + TimeInstall + "\nnow " + TimeNow + "\nstop-" + TimeStop + "\n" + "sleepAp " + durationSleepApp + "\ndurationInstall " + durationInstall + "\n" + "foodlost:" + foodlost + " , healthlost:" + healthlost + ", playlost:" + playlost + ", energylost: " + energylost + "\n" + wczoraj + "=" + TimeNow.Day;

// BACK also empties GUI_Test1's text before returning to the toolbar.
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 0/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "BACK", Butt_Black2)){
GameObject.Find("GUI_Test1").GetComponent<GUIText>().text = ""; menu_secret = "menu"; menu_secret_kind = ""; }
// A large button is used only as a multi-line text box; its click result is ignored.
GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 25/100)-(0*demo_y), (Screen.width * 80 / 100), (Screen.height *40/ 100)), wlacz);
}
// Fixed presets call Screen.SetResolution in fullscreen with portrait and landscape sizes mixed,
// as the labels show.
if (menu_secret_kind == "resolution") {
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 50/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "240x320")){
Screen.SetResolution (240, 320, true); }
if (GUI.Button (new Rect ((Screen.width * 20/100), (Screen.height * 50/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "320x480")){
Screen.SetResolution (320, 480, true); }
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 50/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "480x800")){
Screen.SetResolution (480, 800, true); }
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 50/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "600x480")){
Screen.SetResolution (600, 480, true); }
if (GUI.Button (new Rect ((Screen.width * 80/100), (Screen.height * 50/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "1080x1920")){
Screen.SetResolution (1080, 1920, true); }
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "720x1280")){
Screen.SetResolution (720, 1280, true); }
// Relative steps scale from the current size with integer math: 720x1280 becomes 648x1152 with
// -10%, 792x1408 with +10% and 864x1536 with +20%.
if (GUI.Button (new Rect ((Screen.width * 20/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "-10%")){
Screen.SetResolution ((Screen.width * 90/100), (Screen.height * 90/100), true); }
// LEFT, PORTRET and AUTOROT set Screen.orientation directly; AutoRotation lets the device decide
// from its sensor.
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "LEFT")){
Screen.orientation = ScreenOrientation.LandscapeLeft; }
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "PORTRET")){
Screen.orientation = ScreenOrientation.Portrait; }
if (GUI.Button (new Rect ((Screen.width * 80/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "AUTOROT")){
Screen.orientation = ScreenOrientation.AutoRotation; }
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "+20%")){
Screen.SetResolution ((Screen.width * 120/100), (Screen.height * 120/100), true); }
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "+10%")){
Screen.SetResolution ((Screen.width * 110/100), (Screen.height * 110/100), true); }
// Saves first, then reloads scene index 0, so values changed since the last save survive the
// reload.
if (GUI.Button (new Rect ((Screen.width * 80/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "REFRE")){
hack_save();
Application.LoadLevel(0);}
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 00/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "BACK", Butt_Black2)){
menu_secret = "menu";
menu_secret_kind = ""; }
}
// Show and Enable both show the banner and the GUI_Ads texture; Hide and Disable both hide them,
// so the texture always follows the last banner call made here.
if (menu_secret_kind == "ads") {
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "Ads\nShow")){
admob.ShowBanner();
GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled = true;
}
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 50/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "Ads\nHide")){
GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled = false;
admob.HideBanner();
}
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 40/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "Ads\nEnable")){
admob.ShowBanner();
GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled = true;
}
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 50/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "Ads\nDisable")){
GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled = false;
admob.HideBanner();
}
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 00/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "BACK", Butt_Black2)){
menu_secret = "menu";
menu_secret_kind = ""; }
}
// Each size button assigns one font to all six button styles and to the seven stat GUIText objects
// looked up by name. GetComponent is called directly on each Find result, so all seven objects
// have to be present in the scene.
if (menu_secret_kind == "fonts") {
if (GUI.Button (new Rect ((Screen.width * 80/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "F24")){
Butt_Black.font = Font24;
Butt_Black2.font = Font24;
Butt_Green.font = Font24;
Butt_Blue.font = Font24;
Butt_Red.font = Font24;
Butt_Violet.font = Font24;
GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font24;
GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font24;
GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font24;
GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font24;
GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font24;
GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font24;
GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font24;
}
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "F18")){
Butt_Black.font = Font18;
Butt_Black2.font = Font18;
Butt_Green.font = Font18;
Butt_Blue.font = Font18;
Butt_Red.font = Font18;
Butt_Violet.font = Font18;
GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font18;
GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font18;
GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font18;
GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font18;
GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font18;
GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font18;
GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font18;
}
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "F12")){
Butt_Black.font = Font12;
Butt_Black2.font = Font12;
Butt_Green.font = Font12;
Butt_Blue.font = Font12;
Butt_Red.font = Font12;
Butt_Violet.font = Font12;
GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font12;
GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font12;
GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font12;
GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font12;
GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font12;
GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font12;
GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font12;
}
if (GUI.Button (new Rect ((Screen.width * 20/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "F9")){
Butt_Black.font = Font9;
Butt_Black2.font = Font9;
Butt_Green.font = Font9;
Butt_Blue.font = Font9;
Butt_Red.font = Font9;
Butt_Violet.font = Font9;
GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font9;
GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font9;
}
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 30/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "F30")){
Butt_Black.font = Font30;
Butt_Black2.font = Font30;
Butt_Green.font = Font30;
Butt_Blue.font = Font30;
Butt_Red.font = Font30;
Butt_Violet.font = Font30;
GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font30;
GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font30;
GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font30;
GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font30;
GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font30;
GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font30;
GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font30;
}
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 20/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "F38")){
Butt_Black.font = Font38;
Butt_Black2.font = Font38;
Butt_Green.font = Font38;
Butt_Blue.font = Font38;
Butt_Red.font = Font38;
Butt_Violet.font = Font38;
GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font38;
GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font38;
GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font38;
GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font38;
GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font38;
GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font38;
GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font38;
}
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 00/100)-(0*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "BACK", Butt_Black2)){
menu_secret = "menu";
menu_secret_kind = ""; }
}
// tv_watch is started on every OnGUI event while menu_tv is true, which means several starts per
// frame.
if (menu_tv) {
StartCoroutine (tv_watch ()); }
if (main_menu == 1) {
// Only records a request: Camera_change reads one_cam and cameraIndex on the next idle pass and
// wraps 5 back to 1.
if (GUI.Button (new Rect ((Screen.width * 20/100), (Screen.height * 17/100), (Screen.width * 15 / 100), (Screen.height * 8/ 100)), "CAM", Butt_Black)){
cameraIndex += 1;
one_cam = 1;  }
// Stepping below 1 wraps to the last place for the level: 9 for levels 0 and 1, 10 for level 2, 11
// above. At level 2, << from 1 gives 10. go_jump_place is set on every press.
if (GUI.Button (new Rect ((Screen.width * 38/100), (Screen.height * 17/100), (Screen.width * 10 / 100), (Screen.height * 8/ 100)), "<<", Butt_Black)){
jump_place -= 1;
if (jump_place < 1) {
if (level == 0) {jump_place = (9);}
if (level == 1) {jump_place = (9);}
if (level == 2) {jump_place = (10);}
if (level > 2) {jump_place = (11);} }
go_jump_place = true;  }
// Stepping past the level's last place wraps to 1: at level 3, >> from 11 gives 12, which becomes
// 1.
if (GUI.Button (new Rect ((Screen.width * 50/100), (Screen.height * 17/100), (Screen.width * 10 / 100), (Screen.height * 8/ 100)), ">>", Butt_Black)){
jump_place += 1;
if (level == 0 && jump_place > 9) {jump_place = 1;}
if (level == 1 && jump_place > 9) {jump_place = 1; }
if (level == 2 && jump_place > 10) {jump_place = 1; }
if (level > 2 && jump_place > 11) {jump_place = 1; }
go_jump_place = true; }
// The button shows NAME_ME until a name exists, then the name itself; both branches behave the
// same.
if (pou_name == string.Empty) {
if (GUI.Button (new Rect ((Screen.width * 65/100), (Screen.height * 17/100), (Screen.width * 30 / 100), (Screen.height * 8/ 100)), NAME_ME, Butt_Black)){
// Toggles the form and saves name, e-mail and password as they stand at that click, so text typed
// into the form is stored when the button is pressed again to close it.
menu_name = !menu_name;
PlayerPrefs.SetString ("pou_name", pou_name);
PlayerPrefs.SetString ("pou_email", pou_email);
PlayerPrefs.SetString ("pou_password", pou_password);}
} else { if (GUI.Button (new Rect ((Screen.width * 65/100), (Screen.height * 17/100), (Screen.width * 30 / 100), (Screen.height * 8/ 100)), pou_name, Butt_Black)){
menu_name = !menu_name;
PlayerPrefs.SetString ("pou_name", pou_name);
PlayerPrefs.SetString ("pou_email", pou_email);
PlayerPrefs.SetString ("pou_password", pou_password);}
}
}
if (menu_name) {
GUI.Box(new Rect((Screen.width*5/100),(Screen.height*25/100),(Screen.width*34/100),(Screen.height*15/100)),NAME_TRANSLATE, Butt_Black2);
// TextField returns the edited string on every event, so assigning it back keeps what is typed;
// limits are 15, 30 and 15 characters.
pou_name = GUI.TextField (new Rect ((Screen.width * 7/100), (Screen.height * 30/100), (Screen.width * 30/ 100), (Screen.height * 7 / 100)), pou_name , 15);
GUI.Box(new Rect((Screen.width*5/100),(Screen.height*45/100),(Screen.width*34/100),(Screen.height*15/100)),"E-MAIL", Butt_Black2);
pou_email = GUI.TextField (new Rect ((Screen.width * 7/100), (Screen.height * 52/100), (Screen.width * 30/ 100), (Screen.height * 7 / 100)), pou_email , 30);
GUI.Box(new Rect((Screen.width*5/100),(Screen.height*65/100),(Screen.width*34/100),(Screen.height*15/100)),PASSWORD, Butt_Black2);
pou_password = GUI.TextField (new Rect ((Screen.width * 7/100), (Screen.height * 72/100), (Screen.width * 30/ 100), (Screen.height * 7 / 100)), pou_password , 15);
// Durations are zero-padded: an install age of 3 days 4 hours 5 minutes shows 003d, 04h 05m, while
// the last-visit gap uses two-digit days. Counters for cleaning, goals, coins, moles and quiz
// answers follow.
GUI.Box(new Rect((Screen.width*50/100),(Screen.height*25/100),(Screen.width*45/100),(Screen.height*55/100)),STATS + "\n" + "LEVEL: " + level + "\n" + AGE+durationInstall.Days.ToString("000")+"d, "+durationInstall.Hours.ToString("00")+"h "+durationInstall.Minutes.ToString("00")+"m" + "\n" + game_starts+game_run + "\n" + playing_time+time_carre_pou+"m" + "\n" + last_visit+"" + durationSleepApp.Days.ToString("00")+"d, "+durationSleepApp.Hours.ToString("00")+"h "+durationSleepApp.Minutes.ToString("00")+"min" + "\n\n" + shit_clear+this.shit + "\n" + GOAL+goal_scores + "\n" + coin_found+find_coin + "\n" + mole_found+krecik_found + "\n" + bad_reply+bad_answer + "\n" + good_reply+good_answer, Butt_Black2);
}
// ON and OFF only call Wlacznik_on or Wlacznik_off; the panel stays open after either.
if (menu_wlacznik) {
if (GUI.Button (new Rect ((Screen.width * 30/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "ON", Butt_Green)){
Wlacznik_on(); }
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), "OFF", Butt_Green)){
Wlacznik_off();  }
}
if (menu_game) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), "DOWNLOAD", Butt_Green)){
Application.OpenURL ("market://details?id=com.minonor.zombieboy"); }
}
if (menu_red_button) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), "DOWNLOAD", Butt_Green)){
Application.OpenURL ("market://details?id=com.minonor.redbutton"); }
}
if (menu_potaty_vs_shit) {
if (GUI.Button (new Rect ((Screen.width * 30/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 45 / 100), (Screen.height * 10/ 100)), "Potaty vs Angry Shit", Butt_Green)){
Application.OpenURL ("market://details?id=com.quavabex.potatyshit"); }
}
if (menu_flappy) {
if (GUI.Button (new Rect ((Screen.width * 30/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 45 / 100), (Screen.height * 10/ 100)), "FLAPPY POTATY", Butt_Green)){
Application.OpenURL ("market://details?id=com.flappypotatyame"); }
}
// Health packs follow the shared buying pattern: too little money starts SayPoor and changes
// nothing; otherwise the price is taken, the till sound and a voice clip start, the pack count
// rises by one and hack_save stores it. Money 25 buying the 19$ pack leaves 6 and health10 one
// higher.
if (menu_shop_health10) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n19$", Butt_Green)){
// The check is strictly less-than, so money exactly equal to the price still buys.
if (this.money < 19) {
StartCoroutine (SayPoor ());
} else {
this.money -= 19;
StartCoroutine (play_sound (cash_register));
StartCoroutine (say_to_me ("ineed.wav"));
health10 += 1;
hack_save();} } }
if (menu_shop_health25) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n30$", Butt_Green)){
if (this.money < 30) {
StartCoroutine (SayPoor ());
} else {
this.money -= 30;
StartCoroutine (play_sound (cash_register));
StartCoroutine (say_to_me ("ineed.wav"));
health25 += 1;
hack_save();} } }
if (menu_shop_health50) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n50$", Butt_Green)){
if (this.money < 50) {
StartCoroutine (SayPoor ());
} else {
this.money -= 50;
StartCoroutine (play_sound (cash_register));
StartCoroutine (say_to_me ("ineed.wav"));
health50 += 1;
hack_save();} } }
// Food goes into fridge counters with the same pattern, at prices 7, 14, 18, 25 and 22; these
// counters are spent later in the fridge panel.
if (menu_shop_egg) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n7$", Butt_Red)){
if (this.money < 7) {
StartCoroutine (SayPoor ());
} else {
this.money -= 7;
StartCoroutine (play_sound (cash_register));
fridge_egg += 1;
hack_save();
StartCoroutine (say_to_me ("ineed.wav"));} } }
if (menu_shop_sandwich) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n14$", Butt_Red)){
if (this.money < 14) {
StartCoroutine (SayPoor ());
} else {
this.money -= 14;
StartCoroutine (play_sound (cash_register));
fridge_sandwich += 1;
StartCoroutine (say_to_me ("ineed.wav"));
hack_save();} } }
if (menu_shop_burger) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n18$", Butt_Red)){
if (this.money < 18) {
StartCoroutine (SayPoor ());
} else {
this.money -= 18;
StartCoroutine (play_sound (cash_register));
fridge_burger += 1;
StartCoroutine (say_to_me ("ineed.wav"));
hack_save();
} } }
if (menu_shop_pizza) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n25$", Butt_Red)){
if (this.money < 25) {
StartCoroutine (SayPoor ());
} else {
this.money -= 25;
StartCoroutine (play_sound (cash_register));
fridge_pizza += 1;
StartCoroutine (say_to_me ("ineed.wav"));
hack_save();
} } }
if (menu_shop_chocolate) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n22$", Butt_Red)){
if (this.money < 22) {
StartCoroutine (SayPoor ());
} else {
this.money -= 22;
StartCoroutine (play_sound (cash_register));
fridge_chocolate += 1;
StartCoroutine (say_to_me ("ineed.wav"));
hack_save();
} } }
// Each owned item (its I_buy flag at 1) gets a toggle button; a press flips its I_have flag and
// writes that key to PlayerPrefs at once. Each toggle changes only its own flag.
if (menu_szafa) {
if (I_buy_czapka == 1) {
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), CYLINDER+"", Butt_Violet)){
// Any value other than 0 is treated as worn and becomes 0.
if (I_have_czapka == 0) {I_have_czapka = 1;} else {I_have_czapka = 0;}
PlayerPrefs.SetInt("I_have_czapka",I_have_czapka);
}}
if (I_buy_czapka2 == 1) {
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 70/100)-(1.5f*demo_y), (Screen.width * 11 / 100), (Screen.height * 10/ 100)), CYLINDER+"\n2", Butt_Violet)){
if (I_have_czapka2 == 0) {I_have_czapka2 = 1;} else {I_have_czapka2 = 0;}
PlayerPrefs.SetInt("I_have_czapka2",I_have_czapka2);
}}
if (I_buy_czapka3 == 1) {
if (GUI.Button (new Rect ((Screen.width * 11/100), (Screen.height * 70/100)-(1.5f*demo_y), (Screen.width * 11 / 100), (Screen.height * 10/ 100)), CYLINDER+"\n3", Butt_Violet)){
if (I_have_czapka3 == 0) {I_have_czapka3 = 1;} else {I_have_czapka3 = 0;}
PlayerPrefs.SetInt("I_have_czapka3",I_have_czapka3);
}}
if (I_buy_czapka4 == 1) {
if (GUI.Button (new Rect ((Screen.width * 22/100), (Screen.height * 70/100)-(1.5f*demo_y), (Screen.width * 11 / 100), (Screen.height * 10/ 100)), CYLINDER+"\n4", Butt_Violet)){
if (I_have_czapka4 == 0) {I_have_czapka4 = 1;} else {I_have_czapka4 = 0;}
PlayerPrefs.SetInt("I_have_czapka4",I_have_czapka4);
}}
if (I_buy_czapka5 == 1) {
if (GUI.Button (new Rect ((Screen.width * 33/100), (Screen.height * 70/100)-(1.5f*demo_y), (Screen.width * 11 / 100), (Screen.height * 10/ 100)), CYLINDER+"\n5", Butt_Violet)){
if (I_have_czapka5 == 0) {I_have_czapka5 = 1;} else {I_have_czapka5 = 0;}
PlayerPrefs.SetInt("I_have_czapka5",I_have_czapka5);
}}
if (I_buy_czapka6 == 1) {
if (GUI.Button (new Rect ((Screen.width * 44/100), (Screen.height * 70/100)-(1.5f*demo_y), (Screen.width * 11 / 100), (Screen.height * 10/ 100)), CYLINDER+"\n6", Butt_Violet)){
if (I_have_czapka6 == 0) {I_have_czapka6 = 1;} else {I_have_czapka6 = 0;}
PlayerPrefs.SetInt("I_have_czapka6",I_have_czapka6);
}}
if (I_buy_czapka7 == 1) {
if (GUI.Button (new Rect ((Screen.width * 55/100), (Screen.height * 70/100)-(1.5f*demo_y), (Screen.width * 11 / 100), (Screen.height * 10/ 100)), CYLINDER+"\n7", Butt_Violet)){
if (I_have_czapka7 == 0) {I_have_czapka7 = 1;} else {I_have_czapka7 = 0;}
PlayerPrefs.SetInt("I_have_czapka7",I_have_czapka7);
}}
if (I_buy_czapka8 == 1) {
if (GUI.Button (new Rect ((Screen.width * 66/100), (Screen.height * 70/100)-(1.5f*demo_y), (Screen.width * 11 / 100), (Screen.height * 10/ 100)), CYLINDER+"\n8", Butt_Violet)){
if (I_have_czapka8 == 0) {I_have_czapka8 = 1;} else {I_have_czapka8 = 0;}
PlayerPrefs.SetInt("I_have_czapka8",I_have_czapka8);
}}
if (I_buy_czapka9 == 1) {
if (GUI.Button (new Rect ((Screen.width * 77/100), (Screen.height * 70/100)-(1.5f*demo_y), (Screen.width * 11 / 100), (Screen.height * 10/ 100)), CYLINDER+"\n9", Butt_Violet)){
if (I_have_czapka9 == 0) {I_have_czapka9 = 1;} else {I_have_czapka9 = 0;}
PlayerPrefs.SetInt("I_have_czapka9",I_have_czapka9);
}}
if (I_buy_czapka10 == 1) {
if (GUI.Button (new Rect ((Screen.width * 88/100), (Screen.height * 70/100)-(1.5f*demo_y), (Screen.width * 12 / 100), (Screen.height * 10/ 100)), CYLINDER+"\n10", Butt_Violet)){
if (I_have_czapka10 == 0) {I_have_czapka10 = 1;} else {I_have_czapka10 = 0;}
PlayerPrefs.SetInt("I_have_czapka10",I_have_czapka10);
} }
if (I_buy_rzesy == 1) {
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 80/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), CILIA, Butt_Violet)){
if (I_have_rzesy == 0) {I_have_rzesy = 1;} else {I_have_rzesy = 0;}
PlayerPrefs.SetInt("I_have_rzesy",I_have_rzesy);
}}
if (I_buy_okular == 1) {
if (GUI.Button (new Rect ((Screen.width * 20/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), MONOCLE, Butt_Violet)){
if (I_have_okular == 0) {I_have_okular = 1;} else {I_have_okular = 0;}
PlayerPrefs.SetInt("I_have_okular",I_have_okular);
}}
if (I_buy_okulary == 1) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), GLASSES, Butt_Violet)){
if (I_have_okulary == 0) {I_have_okulary = 1;} else {I_have_okulary = 0;}
PlayerPrefs.SetInt("I_have_okulary",I_have_okulary);
}}
if (I_buy_okularyR == 1) {
if (GUI.Button (new Rect ((Screen.width * 20/100), (Screen.height * 80/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), PINK_GLASSES, Butt_Violet)){
if (I_have_okularyR == 0) {I_have_okularyR = 1;} else {I_have_okularyR = 0;}
PlayerPrefs.SetInt("I_have_okularyR",I_have_okularyR);
}}
if (I_buy_wasik == 1) {
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), MUSTACHE, Butt_Violet)){
if (I_have_wasik == 0) {I_have_wasik = 1;} else {I_have_wasik = 0;}
PlayerPrefs.SetInt("I_have_wasik",I_have_wasik);
}}
// When no cosmetic at all is owned, a single empty-wardrobe button appears instead; pressing it
// moves the pet to the fixed point (55, -2, 14).
if (I_buy_wasik==0 && I_buy_okularyR==0 && I_buy_okulary==0 && I_buy_okular==0 && I_buy_rzesy == 0 && I_buy_czapka == 0 && I_buy_czapka == 0 && I_buy_czapka2 == 0 && I_buy_czapka3 == 0 && I_buy_czapka4 == 0 && I_buy_czapka5 == 0 && I_buy_czapka6 == 0 && I_buy_czapka7 == 0 && I_buy_czapka8 == 0 && I_buy_czapka9 == 0 && I_buy_czapka10 == 0) {
if (GUI.Button (new Rect ((Screen.width * 35/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 30 / 100), (Screen.height * 10/ 100)), SZAFA_PUSTA, Butt_Violet)){
PetTransform.transform.position = new Vector3(55,-2,14);//ustawienie
}
}
}
// The first hat costs 930, sets its own bought and worn flags, calls the nine other hats' off
// methods, and saves only its own two keys.
if (menu_shop_czapka) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n930$", Butt_Violet)){
if (this.money < 930) {
StartCoroutine (SayPoor ());
} else {
this.money -= 930;
StartCoroutine (play_sound (cash_register));
I_buy_czapka = 1;
I_have_czapka = 1;
czapka2_off();czapka3_off();czapka4_off();czapka5_off();czapka6_off();czapka7_off();czapka8_off();czapka9_off();czapka10_off();
PlayerPrefs.SetInt("I_buy_czapka", I_buy_czapka);
PlayerPrefs.SetInt("I_have_czapka",I_have_czapka);
hack_save();
StartCoroutine(say_to_me("wow.wav")); } }
}
// Hats 2 to 10 first clear all ten worn flags both in memory and in PlayerPrefs, so after a
// purchase only the new hat is worn, then set their own flags and call the other nine off methods.
if (menu_shop_czapka2) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n930$", Butt_Violet)){
if (this.money < 930) {
StartCoroutine (SayPoor ());
} else {
this.money -= 930;
StartCoroutine (play_sound (cash_register));
I_have_czapka = 0;
I_have_czapka2 = 0;
I_have_czapka3 = 0;
I_have_czapka4 = 0;
I_have_czapka5 = 0;
I_have_czapka6 = 0;
I_have_czapka7 = 0;
I_have_czapka8 = 0;
I_have_czapka9 = 0;
I_have_czapka10 = 0;
PlayerPrefs.SetInt("I_have_czapka",0);
PlayerPrefs.SetInt("I_have_czapka2",0);
PlayerPrefs.SetInt("I_have_czapka3",0);
PlayerPrefs.SetInt("I_have_czapka4",0);
PlayerPrefs.SetInt("I_have_czapka5",0);
PlayerPrefs.SetInt("I_have_czapka6",0);
PlayerPrefs.SetInt("I_have_czapka7",0);
PlayerPrefs.SetInt("I_have_czapka8",0);
PlayerPrefs.SetInt("I_have_czapka9",0);
PlayerPrefs.SetInt("I_have_czapka10",0);
// Set after the bulk clear above; in the reverse order the new hat would be cleared again.
I_buy_czapka2 = 1;
I_have_czapka2 = 1;
czapka_off();czapka3_off();czapka4_off();czapka5_off();czapka6_off();czapka7_off();czapka8_off();czapka9_off();czapka10_off();
PlayerPrefs.SetInt("I_buy_czapka2", I_buy_czapka2);
PlayerPrefs.SetInt("I_have_czapka2",I_have_czapka2);
hack_save();
StartCoroutine(say_to_me("wow.wav")); } }
}
if (menu_shop_czapka3) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n930$", Butt_Violet)){
if (this.money < 930) {
StartCoroutine (SayPoor ());
} else {
this.money -= 930;
StartCoroutine (play_sound (cash_register));
I_have_czapka = 0;
I_have_czapka2 = 0;
I_have_czapka3 = 0;
I_have_czapka4 = 0;
I_have_czapka5 = 0;
I_have_czapka6 = 0;
I_have_czapka7 = 0;
I_have_czapka8 = 0;
I_have_czapka9 = 0;
I_have_czapka10 = 0;
PlayerPrefs.SetInt("I_have_czapka",0);
PlayerPrefs.SetInt("I_have_czapka2",0);
PlayerPrefs.SetInt("I_have_czapka3",0);
PlayerPrefs.SetInt("I_have_czapka4",0);
PlayerPrefs.SetInt("I_have_czapka5",0);
PlayerPrefs.SetInt("I_have_czapka6",0);
PlayerPrefs.SetInt("I_have_czapka7",0);
PlayerPrefs.SetInt("I_have_czapka8",0);
PlayerPrefs.SetInt("I_have_czapka9",0);
PlayerPrefs.SetInt("I_have_czapka10",0);
I_buy_czapka3 = 1;
I_have_czapka3 = 1;
czapka_off();czapka2_off();czapka4_off();czapka5_off();czapka6_off();czapka7_off();czapka8_off();czapka9_off();czapka10_off();
PlayerPrefs.SetInt("I_buy_czapka3", I_buy_czapka3);
PlayerPrefs.SetInt("I_have_czapka3",I_have_czapka3);
hack_save();
StartCoroutine(say_to_me("wow.wav")); } }
}
if (menu_shop_czapka4) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n930$", Butt_Violet)){
if (this.money < 930) {
StartCoroutine (SayPoor ());
} else {
this.money -= 930;
StartCoroutine (play_sound (cash_register));
I_have_czapka = 0;
I_have_czapka2 = 0;
I_have_czapka3 = 0;
I_have_czapka4 = 0;
I_have_czapka5 = 0;
I_have_czapka6 = 0;
I_have_czapka7 = 0;
I_have_czapka8 = 0;
I_have_czapka9 = 0;
I_have_czapka10 = 0;
PlayerPrefs.SetInt("I_have_czapka",0);
PlayerPrefs.SetInt("I_have_czapka2",0);
PlayerPrefs.SetInt("I_have_czapka3",0);
PlayerPrefs.SetInt("I_have_czapka4",0);
PlayerPrefs.SetInt("I_have_czapka5",0);
PlayerPrefs.SetInt("I_have_czapka6",0);
PlayerPrefs.SetInt("I_have_czapka7",0);
PlayerPrefs.SetInt("I_have_czapka8",0);
PlayerPrefs.SetInt("I_have_czapka9",0);
PlayerPrefs.SetInt("I_have_czapka10",0);
I_buy_czapka4 = 1;
I_have_czapka4 = 1;
czapka_off();czapka2_off();czapka3_off();czapka5_off();czapka6_off();czapka7_off();czapka8_off();czapka9_off();czapka10_off();
PlayerPrefs.SetInt("I_buy_czapka4", I_buy_czapka4);
PlayerPrefs.SetInt("I_have_czapka4",I_have_czapka4);
hack_save();
StartCoroutine(say_to_me("wow.wav")); } }
}
if (menu_shop_czapka5) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n930$", Butt_Violet)){
if (this.money < 930) {
StartCoroutine (SayPoor ());
} else {
this.money -= 930;
StartCoroutine (play_sound (cash_register));
I_have_czapka = 0;
I_have_czapka2 = 0;
I_have_czapka3 = 0;
I_have_czapka4 = 0;
I_have_czapka5 = 0;
I_have_czapka6 = 0;
I_have_czapka7 = 0;
I_have_czapka8 = 0;
I_have_czapka9 = 0;
I_have_czapka10 = 0;
PlayerPrefs.SetInt("I_have_czapka",0);
PlayerPrefs.SetInt("I_have_czapka2",0);
PlayerPrefs.SetInt("I_have_czapka3",0);
PlayerPrefs.SetInt("I_have_czapka4",0);
PlayerPrefs.SetInt("I_have_czapka5",0);
PlayerPrefs.SetInt("I_have_czapka6",0);
PlayerPrefs.SetInt("I_have_czapka7",0);
PlayerPrefs.SetInt("I_have_czapka8",0);
PlayerPrefs.SetInt("I_have_czapka9",0);
PlayerPrefs.SetInt("I_have_czapka10",0);
I_buy_czapka5 = 1;
I_have_czapka5 = 1;
czapka_off();czapka2_off();czapka3_off();czapka4_off();czapka6_off();czapka7_off();czapka8_off();czapka9_off();czapka10_off();
PlayerPrefs.SetInt("I_buy_czapka5", I_buy_czapka5);
PlayerPrefs.SetInt("I_have_czapka5",I_have_czapka5);
hack_save();
StartCoroutine(say_to_me("wow.wav")); } }
}
if (menu_shop_czapka6) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n930$", Butt_Violet)){
if (this.money < 930) {
StartCoroutine (SayPoor ());
} else {
this.money -= 930;
StartCoroutine (play_sound (cash_register));
I_have_czapka = 0;
I_have_czapka2 = 0;
I_have_czapka3 = 0;
I_have_czapka4 = 0;
I_have_czapka5 = 0;
I_have_czapka6 = 0;
I_have_czapka7 = 0;
I_have_czapka8 = 0;
I_have_czapka9 = 0;
I_have_czapka10 = 0;
PlayerPrefs.SetInt("I_have_czapka",0);
PlayerPrefs.SetInt("I_have_czapka2",0);
PlayerPrefs.SetInt("I_have_czapka3",0);
PlayerPrefs.SetInt("I_have_czapka4",0);
PlayerPrefs.SetInt("I_have_czapka5",0);
PlayerPrefs.SetInt("I_have_czapka6",0);
PlayerPrefs.SetInt("I_have_czapka7",0);
PlayerPrefs.SetInt("I_have_czapka8",0);
PlayerPrefs.SetInt("I_have_czapka9",0);
PlayerPrefs.SetInt("I_have_czapka10",0);
I_buy_czapka6 = 1;
I_have_czapka6 = 1;
czapka_off();czapka2_off();czapka3_off();czapka4_off();czapka5_off();czapka7_off();czapka8_off();czapka9_off();czapka10_off();
PlayerPrefs.SetInt("I_buy_czapka6", I_buy_czapka6);
PlayerPrefs.SetInt("I_have_czapka6",I_have_czapka6);
hack_save();
StartCoroutine(say_to_me("wow.wav")); } }
}
if (menu_shop_czapka7) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n930$", Butt_Violet)){
if (this.money < 930) {
StartCoroutine (SayPoor ());
} else {
this.money -= 930;
StartCoroutine (play_sound (cash_register));
I_have_czapka = 0;
I_have_czapka2 = 0;
I_have_czapka3 = 0;
I_have_czapka4 = 0;
I_have_czapka5 = 0;
I_have_czapka6 = 0;
I_have_czapka7 = 0;
I_have_czapka8 = 0;
I_have_czapka9 = 0;
I_have_czapka10 = 0;
PlayerPrefs.SetInt("I_have_czapka",0);
PlayerPrefs.SetInt("I_have_czapka2",0);
PlayerPrefs.SetInt("I_have_czapka3",0);
PlayerPrefs.SetInt("I_have_czapka4",0);
PlayerPrefs.SetInt("I_have_czapka5",0);
PlayerPrefs.SetInt("I_have_czapka6",0);
PlayerPrefs.SetInt("I_have_czapka7",0);
PlayerPrefs.SetInt("I_have_czapka8",0);
PlayerPrefs.SetInt("I_have_czapka9",0);
PlayerPrefs.SetInt("I_have_czapka10",0);
I_buy_czapka7 = 1;
I_have_czapka7 = 1;
czapka_off();czapka2_off();czapka3_off();czapka4_off();czapka5_off();czapka6_off();czapka8_off();czapka9_off();czapka10_off();
PlayerPrefs.SetInt("I_buy_czapka7", I_buy_czapka7);
PlayerPrefs.SetInt("I_have_czapka7",I_have_czapka7);
hack_save();
StartCoroutine(say_to_me("wow.wav")); } }
}
if (menu_shop_czapka8) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n930$", Butt_Violet)){
if (this.money < 930) {
StartCoroutine (SayPoor ());
} else {
this.money -= 930;
StartCoroutine (play_sound (cash_register));
I_have_czapka = 0;
I_have_czapka2 = 0;
I_have_czapka3 = 0;
I_have_czapka4 = 0;
I_have_czapka5 = 0;
I_have_czapka6 = 0;
I_have_czapka7 = 0;
I_have_czapka8 = 0;
I_have_czapka9 = 0;
I_have_czapka10 = 0;
PlayerPrefs.SetInt("I_have_czapka",0);
PlayerPrefs.SetInt("I_have_czapka2",0);
PlayerPrefs.SetInt("I_have_czapka3",0);
PlayerPrefs.SetInt("I_have_czapka4",0);
PlayerPrefs.SetInt("I_have_czapka5",0);
PlayerPrefs.SetInt("I_have_czapka6",0);
PlayerPrefs.SetInt("I_have_czapka7",0);
PlayerPrefs.SetInt("I_have_czapka8",0);
PlayerPrefs.SetInt("I_have_czapka9",0);
PlayerPrefs.SetInt("I_have_czapka10",0);
I_buy_czapka8 = 1;
I_have_czapka8 = 1;
czapka_off();czapka2_off();czapka3_off();czapka4_off();czapka5_off();czapka6_off();czapka7_off();czapka9_off();czapka10_off();
PlayerPrefs.SetInt("I_buy_czapka8", I_buy_czapka8);
PlayerPrefs.SetInt("I_have_czapka8",I_have_czapka8);
hack_save();
StartCoroutine(say_to_me("wow.wav")); } }
}
if (menu_shop_czapka9) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n930$", Butt_Violet)){
if (this.money < 930) {
StartCoroutine (SayPoor ());
} else {
this.money -= 930;
StartCoroutine (play_sound (cash_register));
I_have_czapka = 0;
I_have_czapka2 = 0;
I_have_czapka3 = 0;
I_have_czapka4 = 0;
I_have_czapka5 = 0;
I_have_czapka6 = 0;
I_have_czapka7 = 0;
I_have_czapka8 = 0;
I_have_czapka9 = 0;
I_have_czapka10 = 0;
PlayerPrefs.SetInt("I_have_czapka",0);
PlayerPrefs.SetInt("I_have_czapka2",0);
PlayerPrefs.SetInt("I_have_czapka3",0);
PlayerPrefs.SetInt("I_have_czapka4",0);
PlayerPrefs.SetInt("I_have_czapka5",0);
PlayerPrefs.SetInt("I_have_czapka6",0);
PlayerPrefs.SetInt("I_have_czapka7",0);
PlayerPrefs.SetInt("I_have_czapka8",0);
PlayerPrefs.SetInt("I_have_czapka9",0);
PlayerPrefs.SetInt("I_have_czapka10",0);
I_buy_czapka9 = 1;
I_have_czapka9 = 1;
czapka_off();czapka2_off();czapka3_off();czapka4_off();czapka5_off();czapka6_off();czapka7_off();czapka8_off();czapka10_off();
PlayerPrefs.SetInt("I_buy_czapka9", I_buy_czapka9);
PlayerPrefs.SetInt("I_have_czapka9",I_have_czapka9);
hack_save();
StartCoroutine(say_to_me("wow.wav")); } }
}
if (menu_shop_czapka10) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n930$", Butt_Violet)){
if (this.money < 930) {
StartCoroutine (SayPoor ());
} else {
this.money -= 930;
StartCoroutine (play_sound (cash_register));
I_have_czapka = 0;
I_have_czapka2 = 0;
I_have_czapka3 = 0;
I_have_czapka4 = 0;
I_have_czapka5 = 0;
I_have_czapka6 = 0;
I_have_czapka7 = 0;
I_have_czapka8 = 0;
I_have_czapka9 = 0;
I_have_czapka10 = 0;
PlayerPrefs.SetInt("I_have_czapka",0);
PlayerPrefs.SetInt("I_have_czapka2",0);
PlayerPrefs.SetInt("I_have_czapka3",0);
PlayerPrefs.SetInt("I_have_czapka4",0);
PlayerPrefs.SetInt("I_have_czapka5",0);
PlayerPrefs.SetInt("I_have_czapka6",0);
PlayerPrefs.SetInt("I_have_czapka7",0);
PlayerPrefs.SetInt("I_have_czapka8",0);
PlayerPrefs.SetInt("I_have_czapka9",0);
PlayerPrefs.SetInt("I_have_czapka10",0);
I_buy_czapka10 = 1;
I_have_czapka10 = 1;
czapka_off();czapka2_off();czapka3_off();czapka4_off();czapka5_off();czapka6_off();czapka7_off();czapka8_off();czapka9_off();
PlayerPrefs.SetInt("I_buy_czapka10", I_buy_czapka10);
PlayerPrefs.SetInt("I_have_czapka10",I_have_czapka10);
hack_save();
StartCoroutine(say_to_me("wow.wav")); } }
}
// The three eyewear items exclude one another: buying one sets it worn and clears the other two
// worn flags and keys. The monocle calls okulary_off, the glasses call okular_off, and the pink
// glasses call neither.
if (menu_shop_okular) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n620$", Butt_Violet)){
if (this.money < 620) {
StartCoroutine (SayPoor ());
} else {
this.money -= 620;
StartCoroutine (play_sound (cash_register));
I_buy_okular = 1;
I_have_okular = 1;
I_have_okulary = 0;
I_have_okularyR = 0;
okulary_off();

PlayerPrefs.SetInt("I_buy_okular", I_buy_okular);
PlayerPrefs.SetInt("I_have_okular",I_have_okular);
PlayerPrefs.SetInt("I_have_okulary",0);
PlayerPrefs.SetInt("I_have_okularyR",0);
hack_save();
StartCoroutine(say_to_me("wow.wav")); } }
}
if (menu_shop_okulary) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n580$", Butt_Violet)){
if (this.money < 580) {
StartCoroutine (SayPoor ());
} else {
this.money -= 580;
StartCoroutine (play_sound (cash_register));
I_buy_okulary = 1;
I_have_okulary = 1;
I_have_okularyR = 0;
I_have_okular = 0;
okular_off();
PlayerPrefs.SetInt("I_buy_okulary", I_buy_okulary);
PlayerPrefs.SetInt("I_have_okulary",I_have_okulary);
PlayerPrefs.SetInt("I_have_okular",0);
PlayerPrefs.SetInt("I_have_okularyR",0);
hack_save();
StartCoroutine(say_to_me("wow.wav")); } }
}
if (menu_shop_okularyR) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n420$", Butt_Violet)){
if (this.money < 420) {
StartCoroutine (SayPoor ());
} else {
this.money -= 420;
StartCoroutine (play_sound (cash_register));
I_buy_okularyR = 1;
I_have_okularyR = 1;
I_have_okulary = 0;
I_have_okular = 0;
PlayerPrefs.SetInt("I_buy_okularyR", I_buy_okularyR);
PlayerPrefs.SetInt("I_have_okularyR",I_have_okularyR);
PlayerPrefs.SetInt("I_have_okular",0);
PlayerPrefs.SetInt("I_have_okulary",0);
hack_save();
StartCoroutine(say_to_me("wow.wav")); } }
}
// Lashes and mustache touch only their own flags, so they combine with any hat or eyewear.
if (menu_shop_rzesy) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n610$", Butt_Violet)){
if (this.money < 610) {
StartCoroutine (SayPoor ());
} else {
this.money -= 610;
StartCoroutine (play_sound (cash_register));
I_buy_rzesy = 1;
I_have_rzesy = 1;
PlayerPrefs.SetInt("I_buy_rzesy", I_buy_rzesy);
PlayerPrefs.SetInt("I_have_rzesy",I_have_rzesy);
hack_save();
StartCoroutine(say_to_me("wow.wav")); } }
}
if (menu_shop_wasik) {
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), buy+"\n440$", Butt_Violet)){
if (this.money < 440) {
StartCoroutine (SayPoor ());
} else {
this.money -= 440;
StartCoroutine (play_sound (cash_register));
I_buy_wasik = 1;
I_have_wasik = 1;
PlayerPrefs.SetInt("I_buy_wasik", I_buy_wasik);
PlayerPrefs.SetInt("I_have_wasik",I_have_wasik);
hack_save();
StartCoroutine(say_to_me("wow.wav")); } }
}
// Cleaning raises the cleaned count, adds 2 food and 10 money, saves, destroys the first object
// found named "Shit2(Clone)" and plays the coin sound. When this panel is closed,
// Adds_Show_Sometimes runs on every OnGUI event instead.
if (menu_shit) {
if (GUI.Button (new Rect ((Screen.width * 30/100), (Screen.height * 90/100)-(1.5f*demo_y*0), (Screen.width * 40 / 100), (Screen.height * 10/ 100)), CLEAR, Butt_Black)){
menu_name = false;
this.shit++;
food +=2;
StartCoroutine(say_to_me("amam.wav"));
this.money+=10;
hack_save();
 Destroy(GameObject.Find("Shit2(Clone)"));
 StartCoroutine(play_sound(gold));
}} else {Adds_Show_Sometimes();}
// Healing is offered only below 100; at 100 or more SayNo starts on every event while the panel is
// open. Nothing bounds the sum, so 95 plus the 50 pack gives 145.
if (menu_health) {
if (health < 100) {
if (GUI.Button (new Rect ((Screen.width * 20/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), health10+"x\n+10%", Butt_Green)){
// A stored pack is needed; with a count of 0 the pet says poor.wav and health stays the same.
if (health10 >= 1) {
health += 10;
health10 -= 1;
StartCoroutine(say_to_me("health.wav"));
hack_save();} else {StartCoroutine(say_to_me("poor.wav"));}
}
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), health25+"x\n+25%", Butt_Green)){
if (health25 >= 1) {
health += 25;
health25 -= 1;
StartCoroutine(say_to_me("health.wav"));
hack_save();} else {StartCoroutine(say_to_me("poor.wav"));}
}
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), health50+"x\n+50%", Butt_Green)){
if (health50 >= 1) {
health += 50;
health50 -= 1;
StartCoroutine(say_to_me("health.wav"));
hack_save();} else {StartCoroutine(say_to_me("poor.wav"));}
}
} else {StartCoroutine(SayNo());}
}
// Eating is allowed only while food is below 130, so food 125 plus pizza reaches 150. Items add 7,
// 10, 15, 25 and 20 and each uses one from its fridge counter.
if (menu_fridge) {
if (food < 130) {
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 13/ 100)), fridge_egg+"x\n"+EGG+"\n+7%", Butt_Red)){
// An empty counter plays poor.wav and leaves food unchanged.
if (fridge_egg == 0) {StartCoroutine(say_to_me("poor.wav"));} else {
fridge_egg -= 1;
StartCoroutine(say_to_me("amam.wav"));
food+=7;
hack_save();}
}
if (GUI.Button (new Rect ((Screen.width * 20/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 13/ 100)), fridge_sandwich+"x\n"+SANDWICH+"\n+10%", Butt_Red)){
if (fridge_sandwich == 0) {StartCoroutine(say_to_me("poor.wav"));} else {
fridge_sandwich -= 1;
StartCoroutine(say_to_me("amam.wav"));
food+=10;
hack_save();}
}
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 13/ 100)), fridge_burger+"x\n"+BURGER+"\n+15%", Butt_Red)){
if (fridge_burger == 0) {StartCoroutine(say_to_me("poor.wav"));} else {
fridge_burger -= 1;
StartCoroutine(say_to_me("amam.wav"));
food+=15;
hack_save();
} }
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 13/ 100)), fridge_pizza+"x\nPIZZA\n+25%", Butt_Red)){
if (fridge_pizza == 0) {StartCoroutine(say_to_me("poor.wav"));} else {
fridge_pizza -= 1;
StartCoroutine(say_to_me("amam.wav"));
food+=25;
hack_save();
} }
if (GUI.Button (new Rect ((Screen.width * 80/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 13/ 100)), fridge_chocolate+"x\n"+CHOCOLATE+"\n+20%", Butt_Red)){
if (fridge_chocolate == 0) {StartCoroutine(say_to_me("poor.wav"));} else {
fridge_chocolate -= 1;
StartCoroutine(say_to_me("amam.wav"));
food+=20;
hack_save();
} }
} else {StartCoroutine(SayNo());}
}
// Music needs energy above 20. Each genre swaps the clip on HiFi2's AudioSource and plays it from
// the start, then starts play_add(1,1); STOP only stops playback.
if (menu_hifi) {
if (energy > 20) {
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "DRUM&\nBASS", Butt_Violet)){
GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_drumbas;
GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();
StartCoroutine(play_add(1,1));}
if (GUI.Button (new Rect ((Screen.width * 15/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "ELECTRO", Butt_Violet)){
GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_electro;
GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();
StartCoroutine(play_add(1,1));}
if (GUI.Button (new Rect ((Screen.width * 30/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "RAP", Butt_Violet)){
GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_rap;
GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();
StartCoroutine(play_add(1,1));}
if (GUI.Button (new Rect ((Screen.width * 45/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "VOCAL", Butt_Violet)){
GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_vocal;
GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();
StartCoroutine(play_add(1,1));}
if (GUI.Button (new Rect ((Screen.width * 60/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "ROCK", Butt_Violet)){
GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_rock;
GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();
StartCoroutine(play_add(1,1));}
if (GUI.Button (new Rect ((Screen.width * 85/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 15 / 100), (Screen.height * 10/ 100)), "STOP", Butt_Violet)){
GameObject.Find("HiFi2").GetComponent<AudioSource>().Stop();}
} else {StartCoroutine(SayNo());}
}
// One addition quiz: the question is drawn once while one_random is true, and any answer, or a
// press on the question itself, sets one_random again so the next event draws a new one.
if (menu_matma) {
if (one_random) {
one_random = false;
// Difficulty follows good_answer minus bad_answer: below 20 CLASS I, 20-39 II, 40-79 III, 80-139
// IV, 140-169 V, 170-199 VI. At 200 or more no branch matches, so the label and ranges stay as
// last set.
if (good_answer - bad_answer < 20) {GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text = "CLASS I";}
if (good_answer - bad_answer >19 && good_answer - bad_answer < 40) {matma1 = 11; GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text = "CLASS II";}
if (good_answer - bad_answer >39 && good_answer - bad_answer < 80) {matma1 = 11;matma2 = 11; GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text = "CLASS III";}
if (good_answer - bad_answer >79 && good_answer - bad_answer < 140) {matma1 = 21;matma2 = 11;GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text = "CLASS IV";}
if (good_answer - bad_answer >139 && good_answer - bad_answer < 170) {matma1 = 31;matma2 = 21;GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text = "CLASS V";}
if (good_answer - bad_answer >169 && good_answer - bad_answer < 200) {matma1 = 91;matma2 = 21;GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text = "CLASS VI";}
// Integer Random.Range excludes its top, so a runs from 1 to 8+matma1: good 50 and bad 5 give 45,
// CLASS III, and both a and b fall in 1 to 19.
a=Random.Range(1, 9+matma1);
b=Random.Range(1, 9+matma2);
// x0 is 1 to 3 and picks the column layout: 1 puts the right sum at 20% with a+b+a at 40%; 2 puts
// it at 40% with a+b+a at 20%; 3 puts it at 60% with a+b+a at 40%; a+b+b always sits at whichever
// of 20% or 60% is left.
x0=Random.Range(1, 4);
if (x0 == 1) {x1=20;x2=40;x3=60;}
if (x0 == 2) {x1=40;x2=20;x3=60;}
if (x0 == 3) {x1=60;x2=40;x3=20;}
}
if (GUI.Button (new Rect ((Screen.width * 40/100), (Screen.height * 80/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), a+" + "+b+"\n = ", Butt_Green)){
one_random = true; }
// A correct answer adds one good answer and 10 money, plays the coin sound and wow.wav, and saves.
if (GUI.Button (new Rect ((Screen.width * x1/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), ""+(a+b), Butt_Green)){
good_answer += 1;
this.money += 10;
StartCoroutine(play_sound(gold));
hack_save();
StartCoroutine(say_to_me("wow.wav"));
one_random = true; }
// Wrong choices are a+b+a and a+b+b, which differ from a+b since a and b are at least 1: a=3, b=5
// shows 8, 11 and 13. When a equals b both wrong buttons show the same number.
if (GUI.Button (new Rect ((Screen.width * x2/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), ""+(a+b+a), Butt_Green)){
bad_answer += 1;
hack_save();
StartCoroutine(say_to_me("no.wav"));
one_random = true; }
if (GUI.Button (new Rect ((Screen.width * x3/100), (Screen.height * 90/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), ""+(a+b+b), Butt_Green)){
bad_answer += 1;
hack_save();
StartCoroutine(say_to_me("no.wav"));
one_random = true; }
// These two buttons only display the running good and bad totals; clicking them does nothing.
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 80/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)),GOOD+":\n"+good_answer, Butt_Green)){
 }
if (GUI.Button (new Rect ((Screen.width * 80/100), (Screen.height * 80/100)-(1.5f*demo_y), (Screen.width * 20 / 100), (Screen.height * 10/ 100)), BAD+":\n"+bad_answer, Butt_Green)){
 }
}
// While lesson mode is on, main_menu is forced to 0 on every event, which hides the top bar; the
// else branch sets it back to 1 as soon as learn_on is false.
if (learn_on) {
main_menu = 0;
// say_word selects what lesson mode shows: 0 a LEARN_WORD button that moves to 1, 1 the word list
// with CLOSE, and -1 a red SPEAK_NOW button with no action.
if (say_word == 0) {
if (GUI.Button (new Rect ((Screen.width * 20/100), (Screen.height * 85/100)-(1.5f*demo_y), (Screen.width * 60 / 100), (Screen.height * 15/ 100)), LEARN_WORD, Butt_Green)){
say_word = 1; }
}
if (say_word == -1) {
// GUI.color tints every control drawn after it, so it is reset to white right after the tinted
// control.
GUI.color = Color.red;
if (GUI.Button (new Rect ((Screen.width * 20/100), (Screen.height * 80/100)-(1.5f*demo_y), (Screen.width * 60 / 100), (Screen.height * 20/ 100)), SPEAK_NOW, Butt_Red)){
}
GUI.color = Color.white;
}
if (say_word == 1) {
GUI.color = Color.yellow;
GUI.Box(new Rect((Screen.width*10/100),(Screen.height*17/100),(Screen.width*80/100),(Screen.height*6/100)),SPEAK_INFO, Butt_Red);
GUI.color = Color.white;
GUI.color = Color.yellow;
if (GUI
.Button (new Rect ((Screen.width * 35/100), (Screen.height * 25/100), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), CLOSE,Butt_Red)){
say_word = 0;  }
GUI.color = Color.white;
// Each word button starts learn_word with its clip name and leaves lesson mode; some also start
// check_can_say. Labels come from fields, so the clip names are the only fixed text here.
if (GUI.Button (new Rect ((Screen.width * 50/100), (Screen.height * 60/100)-(1*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), "WOW", Butt_Green)){
StartCoroutine(learn_word("wow.wav"));
hack_save();
StartCoroutine(check_can_say());
learn_on = false;  }
if (GUI.Button (new Rect ((Screen.width * 50/100), (Screen.height * 70/100)-(1*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), NO, Butt_Green)){
StartCoroutine(learn_word("no.wav"));
hack_save();
learn_on = false;  }

if (GUI.Button (new Rect ((Screen.width * 25/100), (Screen.height * 70/100)-(1*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), "AM AM\nAM", Butt_Green)){
StartCoroutine(learn_word("amam.wav"));
hack_save();
learn_on = false;  }
if (GUI.Button (new Rect ((Screen.width * 75/100), (Screen.height * 80/100)-(1*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), PRRR, Butt_Green)){
StartCoroutine(learn_word("fart.wav"));
StartCoroutine(check_can_say());
hack_save();
learn_on = false;  }
if (GUI.Button (new Rect ((Screen.width * 25/100), (Screen.height * 80/100)-(1*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), STUPID, Butt_Green)){
StartCoroutine(learn_word("stupid.wav"));
hack_save();
learn_on = false;  }
// This lesson also adds 3 to money before saving.
if (GUI.Button (new Rect ((Screen.width * 50/100), (Screen.height * 80/100)-(1*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), O_FUCK, Butt_Green)){
StartCoroutine(learn_word("ofuck.wav"));
this.money+=3;
hack_save();
learn_on = false;  }
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 40/100)-(1*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), IM, Butt_Green)){
StartCoroutine(learn_word("im.wav"));
hack_save();
learn_on = false;  }
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 50/100)-(1*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), YOU_ARE, Butt_Green)){
StartCoroutine(learn_word("youare.wav"));
hack_save();
learn_on = false; }
if (GUI.Button (new Rect ((Screen.width * 75/100), (Screen.height * 70/100)-(1*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), HUNGRY, Butt_Green)){
StartCoroutine(learn_word("hungry.wav"));
hack_save();
learn_on = false; }
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 60/100)-(1*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), BORING, Butt_Green)){
StartCoroutine(learn_word("boring.wav"));
StartCoroutine(check_can_say());
learn_on = false; }
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 70/100)-(1*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), SICK, Butt_Green)){
StartCoroutine(learn_word("sick.wav"));
hack_save();
learn_on = false; }
if (GUI.Button (new Rect ((Screen.width * 0/100), (Screen.height * 80/100)-(1*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), POOR, Butt_Green)){
StartCoroutine(learn_word("poor.wav"));
hack_save();
learn_on = false; }
if (GUI.Button (new Rect ((Screen.width * 25/100), (Screen.height * 60/100)-(1*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), SLEEPY, Butt_Green)){
StartCoroutine(learn_word("sleepy.wav"));
hack_save();
learn_on = false; }
if (GUI.Button (new Rect ((Screen.width * 75/100), (Screen.height * 50/100)-(1*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), I_NEED, Butt_Green)){
StartCoroutine(learn_word("ineed.wav"));
hack_save();
learn_on = false; }
if (GUI.Button (new Rect ((Screen.width * 75/100), (Screen.height * 40/100)-(1*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), HEALTH, Butt_Green)){
StartCoroutine(learn_word("health.wav"));
hack_save();
learn_on = false;  }
if (GUI.Button (new Rect ((Screen.width * 75/100), (Screen.height * 60/100)-(1*demo_y), (Screen.width * 25 / 100), (Screen.height * 10/ 100)), MONEY, Butt_Green)){
StartCoroutine(learn_word("money.wav"));
hack_save();
learn_on = false;  }
} else {
main_menu = 1;
}
}
}
}
