// Stand-ins for the ad services (BecomeVideoAds, BecomeOfferwallAds, BecomeAdPlugin, BC21ADLib):
// no ad is shown. A video plays for 3 s of game time and then raises its finished event; with
// the setting $VIDEO_ADS_FAIL=1 it raises the failure event instead. The offerwall opens nothing
// and pays nothing by itself. ReqADEnd is the exit ad: it quits.
using System;
using System.Collections;
using UnityEngine;

public class BecomeVideoAds : SA.Pattern.Singleton<BecomeVideoAds>
{
    public static event Action BecomeVideoAdsFinished;
    public static event Action BecomeVideoAds_Fail;

    public void ShowVideo()
    {
        Debug.Log("BecomeVideoAds.ShowVideo");
        StartCoroutine(Play());
    }

    IEnumerator Play()
    {
        yield return new WaitForSeconds(3f);
        if (Environment.GetEnvironmentVariable("VIDEO_ADS_FAIL") == "1")
        {
            if (BecomeVideoAds_Fail != null) BecomeVideoAds_Fail();
        }
        else if (BecomeVideoAdsFinished != null) BecomeVideoAdsFinished();
    }
}

public class BecomeOfferwallAds : SA.Pattern.Singleton<BecomeOfferwallAds>
{
#pragma warning disable 0067 // raised by the real offerwall when an offer pays; this one pays nothing
    public static event Action<int> Event_OfferwallSuccess;
#pragma warning restore 0067

    public void ShowOfferwall2() { Debug.Log("BecomeOfferwallAds.ShowOfferwall2"); }
    public void ShowOfferwall4() { Debug.Log("BecomeOfferwallAds.ShowOfferwall4"); }
    public void ShowPopup(string name) { Debug.Log("BecomeOfferwallAds.ShowPopup " + name); }
    public void SendBuy(string name) { Debug.Log("BecomeOfferwallAds.SendBuy " + name); }
    public void SendFirstTimeExperience(string name) { Debug.Log("BecomeOfferwallAds.SendFirstTimeExperience " + name); }
    public void SendRetention(string name) { Debug.Log("BecomeOfferwallAds.SendRetention " + name); }
}

public class BecomeAdPlugin : SA.Pattern.Singleton<BecomeAdPlugin>
{
    public bool isUseBecomeAd() { return true; }
}

public static class BC21ADLib
{
    public enum AniType { none }

    [Obsolete("The middle ad is shown by the ad service itself.")]
    public static void ReqADMid(AniType type) { Debug.Log("BC21ADLib.ReqADMid"); }

    public static void ReqADBanner(bool show) { Debug.Log("BC21ADLib.ReqADBanner " + show); }

    public static void ReqADEnd()
    {
        Debug.Log("BC21ADLib.ReqADEnd");
        Application.Quit();
    }
}
