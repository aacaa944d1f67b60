// Stand-ins for the ad SDKs (AdMob plug-in, Unity Ads, Heyzap, StartApp, AppLovin), not the SDKs:
// no network and no ads. They record what was asked, so the host can print it; a loaded
// interstitial or rewarded video is ready until shown, and a shown rewarded video is watched to the end.
using System.Collections.Generic;
using UnityEngine;

namespace admob
{
	public delegate void AdmobEventHandler(string eventName, string msg);

	public static class AdmobEvent
	{
		public const string onRewarded = "onRewarded";
	}

	public static class AdPosition
	{
		public const int TOP_LEFT = 1;
		public const int BOTTOM_CENTER = 8;
	}

	public class AdSize
	{
		public readonly int width, height;
		public AdSize(int width, int height) { this.width = width; this.height = height; }
		public static readonly AdSize Banner = new AdSize(320, 50);
	}

	public class Admob
	{
		internal static Admob instance;
		public static Admob Instance() { return instance ?? (instance = new Admob()); }

		public event AdmobEventHandler rewardedVideoEventHandler;
		public readonly HashSet<string> banners = new HashSet<string>();
		bool interstitial, rewardedVideo;

		public void initAdmob(string bannerId, string interstitialId) { Engine.Record("admob: init"); }

		public void loadInterstitial() { interstitial = true; Engine.Record("admob: interstitial loaded"); }
		public bool isInterstitialReady() { return interstitial; }
		public void showInterstitial()
		{
			if (!interstitial) return;
			interstitial = false;
			Engine.Record("admob: interstitial shown");
		}

		public void showBannerRelative(AdSize size, int position, int marginY, string name)
		{
			banners.Add(name);
			Engine.Record("admob: banner " + name + " shown");
		}
		public void removeBanner(string name)
		{
			banners.Remove(name);
			Engine.Record("admob: banner " + name + " removed");
		}
		public void showNativeBannerRelative(AdSize size, int position, int marginY, string unitId, string name)
		{
			banners.Add(name);
			Engine.Record("admob: native banner " + name + " shown");
		}
		public void removeNativeBanner(string name)
		{
			banners.Remove(name);
			Engine.Record("admob: native banner " + name + " removed");
		}

		public void loadRewardedVideo(string unitId) { rewardedVideo = true; Engine.Record("admob: rewarded video loaded"); }
		public bool isRewardedVideoReady() { return rewardedVideo; }
		public void showRewardedVideo()
		{
			if (!rewardedVideo) return;
			rewardedVideo = false;
			Engine.Record("admob: rewarded video watched");
			if (rewardedVideoEventHandler != null) rewardedVideoEventHandler(AdmobEvent.onRewarded, "");
		}
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		internal static bool initialized;
		public static void Initialize(string gameId) { initialized = true; Engine.Record("unity ads: init"); }
		/// <summary>
		/// Ready as soon as Initialize has run, whereas Unity Ads reports ready only after an ad
		/// has loaded.
		/// </summary>
		public static bool IsReady() { return initialized; }
		/// <summary>
		/// Only records the call here; no ad is displayed, unlike Unity Ads.
		/// </summary>
		public static void Show() { Engine.Record("unity ads: shown"); }
	}
}

namespace Heyzap
{
	public static class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 0;
		public static void Start(string publisherId, int options) { Engine.Record("heyzap: start"); }
	}

	public static class HZInterstitialAd
	{
		public static void Fetch() { Engine.Record("heyzap: interstitial fetched"); }
	}
}

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static void init() { Engine.Record("startapp: init"); }
		public static void loadAd() { Engine.Record("startapp: ad loaded"); }
		public static void showSplash() { Engine.Record("startapp: splash shown"); }
	}
}

public static class AppLovin
{
	public static void SetSdkKey(string key) { Engine.Record("applovin: sdk key set"); }
	public static void InitializeSdk() { Engine.Record("applovin: init"); }
	public static void PreloadInterstitial() { Engine.Record("applovin: interstitial preloaded"); }
}
