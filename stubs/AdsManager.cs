// Stand-in for the ad networks (AdsManager and admob's positions): loads and shows no ad, only logs each call and its values.
using System.Runtime.CompilerServices;
using UnityEngine;

public class AdsManager
{
	public static readonly AdsManager Instance = new();

	static void Log(object[] values, [CallerMemberName] string call = "") => Debug.Log(call + "(" + string.Join(", ", values) + ")");

	public void initAdmob(string bannerId, string interstitialId, int bannerPos, bool smartBanner) => Log([bannerId, interstitialId, bannerPos, smartBanner]);
	public void initNativeAds(string id, int width, int height, int pos) => Log([id, width, height, pos]);
	public void RequestRewardBasedVideo(string id) => Log([id]);
	public void InitHeyzap(string id) => Log([id]);
	public void InitAppLovin(string key) => Log([key]);
	public void LoadAppLovin() => Log([]);
	public void LoadApLovinRewardedVideo() => Log([]);
	public void InitUnityadd(string id) => Log([id]);
	public void ShowRewardBasedVideo() => Log([]);
	public void showNativeAds() => Log([]);
	public void ShowBanner() => Log([]);
	public void hideNativeAd() => Log([]);
	public void HideBanner() => Log([]);
	public void ShowInterstitial() => Log([]);
	public void ShowApLovinRewardedVideo() => Log([]);
	public void ShowUnityADS() => Log([]);
	public void heyzapShow() => Log([]);
	public void showTestSuite() => Log([]);
}

public class admob
{
	public enum nativePosEnums { TOP_CENTER, TOP_LEFT, TOP_RIGHT, BOTTOM_CENTER, BOTTOM_LEFT, BOTTOM_RIGHT, LEFT, RIGHT, CENTER, ABSOLUTE }
}
