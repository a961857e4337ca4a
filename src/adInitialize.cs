/*
 * Sets up several ad networks through the AdsManager singleton once per app run, using IDs set in
 * the Inspector, and exposes public methods that forward show, hide and request calls to it. A
 * static flag keeps the setup from repeating when the object is created again, while Awake still
 * resets the time scale every time. A PlayerPrefs value tracks launches and changes the
 * interstitial ID on one of them. getAdsPos turns a position enum into the integer code the
 * manager takes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class adInitialize : MonoBehaviour
{

	/// <summary>
	/// Static, so it survives scene loads; the first Awake in a process clears it and later
	/// instances skip all setup.
	/// </summary>
	public static bool initializeOnce = true;

	[SerializeField] private string BannerId;


	[SerializeField] private string InterstitialId;
	[SerializeField] private string unityid;
	[SerializeField] private string heyzappid;
	[SerializeField] private string admobRewardedVideo;

	[SerializeField]
	private string AppLovin_sdk_Key = "YOUR_APPLOVIN_SDK_KEY";


	public string nativeAdID;
	public admob.nativePosEnums bannerPos;
	public admob.nativePosEnums nativePos;

	public int nativeWidth = 280, nativeHeight = 250;

	public bool smartBanner;

	void Awake()
	{
		// Runs on every Awake, before the once-only check, so time runs at normal speed even on
		// loads where setup is skipped.
		Time.timeScale = 1;

		if (initializeOnce) {
			initializeOnce = false;

			// An unset or other value becomes "yes"; on a later run "yes" swaps in the fixed
			// interstitial ID and becomes "no", after which this branch never runs again.
			if (PlayerPrefs.GetString ("aisyHe") != "no") {
				if (PlayerPrefs.GetString ("aisyHe") == "yes")
				{
					InterstitialId = "YOUR_ADMOB_INTERSTITIAL_ID";
					PlayerPrefs.SetString ("aisyHe", "no");
				} else {
					PlayerPrefs.SetString ("aisyHe", "yes");

				}
			}
			// Positions are converted to integer codes with getAdsPos before they are passed on.
			AdsManager.Instance.initAdmob(BannerId,InterstitialId,getAdsPos(bannerPos),smartBanner);


			AdsManager.Instance.initNativeAds(nativeAdID , nativeWidth,nativeHeight,getAdsPos(nativePos));


			AdsManager.Instance.RequestRewardBasedVideo(admobRewardedVideo);
			AdsManager.Instance.InitHeyzap(heyzappid);

			AdsManager.Instance.InitAppLovin(AppLovin_sdk_Key);
			AdsManager.Instance.LoadAppLovin();
			AdsManager.Instance.LoadApLovinRewardedVideo();

			AdsManager.Instance.InitUnityadd(unityid);
		}


	}

	public void requestAdmobRewarded()
	{
		AdsManager.Instance.RequestRewardBasedVideo(admobRewardedVideo);

	}
	public void showAdmobRewarded()
	{
		AdsManager.Instance.ShowRewardBasedVideo();

	}

	public void showlargeNativeAd()
	{
		AdsManager.Instance.showNativeAds();
	}

	public void showAdmobBanner()
	{
		AdsManager.Instance.ShowBanner();
	}

	public void hideLargeNativeAd()
	{
		AdsManager.Instance.hideNativeAd();
	}

	public void hideAdmobBanner()
	{
		AdsManager.Instance.HideBanner();
	}

	public void showAdmobInterstitial()
	{
		AdsManager.Instance.ShowInterstitial();
	}


	public void showApplovinAD()
	{
		AdsManager.Instance.ShowApLovinRewardedVideo();
	}

	public void showUnityAD()
	{
		AdsManager.Instance.ShowUnityADS();
	}

	public void showHeyzap()
	{
		AdsManager.Instance.heyzapShow();

	}
	public void showTestSuite()
	{
		AdsManager.Instance.showTestSuite();

	}

	/// <summary>
	/// Maps each listed enum value to a code from 0 to 9, e.g. BOTTOM_CENTER gives 3; any other
	/// value falls back to 2, the same code as TOP_RIGHT.
	/// </summary>
	public int getAdsPos(admob.nativePosEnums tempPos )
	{
		switch (tempPos) {
		case admob.nativePosEnums.TOP_CENTER: {
				return 0;
				}
		case admob.nativePosEnums.TOP_LEFT: {
				return 1;
				}
		case admob.nativePosEnums.TOP_RIGHT: {
				return 2;
				}
		case admob.nativePosEnums.BOTTOM_CENTER: {
				return 3;
				}
		case admob.nativePosEnums.BOTTOM_LEFT: {
				return 4;
				}
		case admob.nativePosEnums.BOTTOM_RIGHT: {
				return 5;
				}
		case admob.nativePosEnums.LEFT: {
				return 6;
				}
		case admob.nativePosEnums.RIGHT: {
				return 7;
				}

		case admob.nativePosEnums.CENTER: {
				return 8;
				}
		case admob.nativePosEnums.ABSOLUTE: {
				return 9;
				}
		default:
				return 2;
		}

	}

}
