// Stand-in for the ad services (Google Mobile Ads, Chartboost, Unity Ads): no ad network is
// reached; each call prints what it was asked to show.
using System;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
	}

	public class AdRequest
	{
	}
}

public class AdsHandler
{
	public static readonly AdsHandler Instance = new AdsHandler();

	public void InitializeAdmobInterstitial() { Console.WriteLine("Ads: Admob interstitial loaded"); }
	public void ShowAdmobInterstitial() { Console.WriteLine("Ads: Admob interstitial shown"); }
	public void ShowChartboost() { Console.WriteLine("Ads: Chartboost interstitial shown"); }
	public void ShowUnityAd() { Console.WriteLine("Ads: Unity ad shown"); }
}

public static class AdsController
{
	public static void ShowAdmobInterstitial() { AdsHandler.Instance.ShowAdmobInterstitial(); }
}
