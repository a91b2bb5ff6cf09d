// Stand-in for the ad services (AdMob): no ads are shown; each call prints what it was asked to show.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
    public void ShowBanner() => Debug.Log("Ads: show banner");
    public void HideBanner() => Debug.Log("Ads: hide banner");
    public void RequestInterstitial() => Debug.Log("Ads: request interstitial");
    public void ShowInterstitial() => Debug.Log("Ads: show interstitial");
}

public static class AdMobClass
{
    public enum AdType { BANNER, INTERSTITIAL }
    public static void ShowAd(AdType type) => Debug.Log("Ads: show " + type);
}
