using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Plays the host's part; ad calls are read from what Debug.Log prints.
public class ScriptTests
{
	readonly StringWriter log = new();

	public ScriptTests()
	{
		Console.SetOut(log);
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
	}

	static T Make<T>() where T : Component, new() => new GameObject().AddComponent<T>();
	static Collider Tagged(string tag) => new GameObject(tag) { tag = tag }.AddComponent<Collider>();

	[Fact]
	public void AdStartUp()
	{
		// Each pass gives the expected aisyHe value and the interstitial ID expected in the first
		// initAdmob line; PlayerPrefs is not cleared between passes, so each pass starts from what
		// the one before saved.
		foreach (var (flag, interstitial) in new[] { ("yes", ""), ("no", "YOUR_ADMOB_INTERSTITIAL_ID"), ("no", "") })
		{
			var ads = Make<adInitialize>();
			ads.bannerPos = admob.nativePosEnums.BOTTOM_LEFT;
			log.GetStringBuilder().Clear();
			// timeScale 0 and initializeOnce true are set before Awake, which is expected to put
			// timeScale back to 1; the count of 8 log lines covers both Awake calls.
			Time.timeScale = 0;
			adInitialize.initializeOnce = true;
			ads.gameObject.SendMessage("Awake");
			ads.gameObject.SendMessage("Awake");
			Assert.Equal((1f, flag, 8), (Time.timeScale, PlayerPrefs.GetString("aisyHe"), log.ToString().Count(c => c == '\n')));
			Assert.StartsWith("initAdmob(, " + interstitial + ", 4, False)\n", log.ToString());
		}
	}

	[Fact]
	public void AdButtons()
	{
		// One AdsManager call per button is expected, in the same order, and requestAdmobRewarded
		// passes an unset ID, hence its empty parentheses.
		var ads = Make<adInitialize>();
		foreach (var button in "requestAdmobRewarded showAdmobRewarded showlargeNativeAd showAdmobBanner hideLargeNativeAd hideAdmobBanner showAdmobInterstitial showApplovinAD showUnityAD showHeyzap showTestSuite".Split(' '))
			ads.gameObject.SendMessage(button);
		Assert.Equal("RequestRewardBasedVideo() ShowRewardBasedVideo() showNativeAds() ShowBanner() hideNativeAd() HideBanner() ShowInterstitial() ShowApLovinRewardedVideo() ShowUnityADS() heyzapShow() showTestSuite() ", log.ToString().Replace('\n', ' '));
	}

	[Fact]
	public void AdPositions()
	{
		var ads = Make<adInitialize>();
		for (int i = 0; i < 10; i++)
			Assert.Equal(i, ads.getAdsPos((admob.nativePosEnums)i));
		Assert.Equal(2, ads.getAdsPos((admob.nativePosEnums)10));
	}

	[Fact]
	public void SpeedLog()
	{
		var sound = Make<SoundController>();
		sound.ScriptObj = Make<AnimationController>();
		// Only speed 12 in gear 1 is expected to log: 11 in gear 1 and 12 in gear 0 print nothing.
		foreach (var (speed, gear) in new[] { (11f, 1), (12f, 0), (12f, 1) })
		{
			sound.ScriptObj.Con.speed = speed;
			sound.ScriptObj.inputs.Gear = gear;
			sound.gameObject.SendMessage("Update");
		}
		Assert.Equal("Speed = 12\n", log.ToString());
	}

	static level_2 Level()
	{
		var level = Make<level_2>();
		level.gameObject.AddComponent<Rigidbody>().velocity = new Vector3 { x = 5 };
		level.horse_1 = Make<hoMove>();
		level.horse_2 = Make<hoMove>();
		foreach (var field in typeof(level_2).GetFields().Where(f => f.FieldType == typeof(GameObject)))
			field.SetValue(level, new GameObject());
		level.gameObject.SendMessage("Start");
		return level;
	}

	[Fact]
	public void Level2Bags()
	{
		var level = Level();
		Assert.True(level.horse_1.paused && level.horse_2.paused);
		Assert.False(level.bags.activeSelf || level.camera2.activeSelf || level.camera3.activeSelf || level.bags9.activeSelf);
		// The Bags trigger is expected to stop the body and resume both horses at once, with the
		// object switches following at one and three seconds of game time.
		level.OnTriggerEnter(Tagged("Bags"));
		Assert.Equal((0f, false, false), (level.GetComponent<Rigidbody>().velocity.x, level.horse_1.paused, level.horse_2.paused));
		Time.Pass(1);
		Assert.Equal((false, true, false), (level.bags2.activeSelf, level.bags.activeSelf, level.camera2.activeSelf));
		Time.Pass(2);
		Assert.Equal((true, false), (level.camera2.activeSelf, level.camera1.activeSelf));
	}

	[Fact]
	public void Hurdle()
	{
		var level = Level();
		level.Fail.SetActive(false);
		level.OnTriggerEnter(Tagged("Bags"));
		level.OnTriggerEnter(Tagged("Hurdle"));
		// The Hurdle is expected to set timeScale to 0, so Time.Pass(5) moves game time by 5 × 0 =
		// 0 and the Bags steps never fall due, leaving bags and camera2 off.
		Time.Pass(5);
		Assert.Equal((true, 0f, false, false), (level.Fail.activeSelf, Time.timeScale, level.bags.activeSelf, level.camera2.activeSelf));
	}

	[Fact]
	public void Cam()
	{
		var level = Level();
		level.cam();
		Assert.Equal((false, true), (level.camera1.activeSelf, level.camera3.activeSelf));
	}

	// Opens level 1 of 5, then saves "levels" as 3 after the panel's Start.
	static bool[] LevelButtons(Action<level_image> after)
	{
		var select = Make<level_image>();
		select.LevelsPanel = new GameObject();
		var buttons = Enumerable.Range(0, 5).Select(i => Make<Button>()).ToArray();
		foreach (var button in buttons)
		{
			button.interactable = button == buttons[0];
			button.transform.SetParent(select.LevelsPanel.transform);
		}
		select.gameObject.SendMessage("Start");
		Assert.Equal(1, buttons.Count(b => b.interactable));
		// This is saved only after the first Start, so the action decides whether the buttons pick
		// up the new count.
		PlayerPrefs.SetInt("levels", 3);
		after(select);
		return buttons.Select(b => b.interactable).ToArray();
	}

	[Fact]
	public void LevelSelect()
	{
		Assert.Equal([true, true, true, false, false], LevelButtons(select => select.gameObject.SendMessage("Start")));
	}

	[Fact]
	public void UnlockRefresh()
	{
		var menu = Make<main_menu>();
		menu.unlockBtn = new GameObject();
		menu.inAppPanel = new GameObject();
		menu.gameObject.SendMessage("Start");
		// The menu's Start runs first so its static instance is set; the refresh is expected to
		// open buttons 0 to 2 and hide both menu objects.
		Assert.Equal([true, true, true, false, false], LevelButtons(select => select.updateunlockBtnFtn()));
		Assert.False(menu.unlockBtn.activeSelf || menu.inAppPanel.activeSelf);
	}

	[Fact]
	public void LevelComplete()
	{
		var panel = new GameObject();
		panel.AddComponent<levelunlock>();
		// Saves persist across passes: set 1 finishing level 3 gives levels 4, then set 2 gives
		// levels1 4, and finishing level 1 afterwards leaves both at 4.
		foreach (var (set1, levelNo, levels, levels1) in new[] { (true, 3, 4, 0), (false, 3, 4, 4), (true, 1, 4, 4), (false, 1, 4, 4) })
		{
			LevelsSelection.Unlock1 = set1;
			LevelsSelection.Unlock2 = !set1;
			main_menu.levelNo = levelNo;
			panel.SetActive(false);
			panel.SetActive(true);
			Assert.Equal((levels, levels1), (PlayerPrefs.GetInt("levels"), PlayerPrefs.GetInt("levels1")));
		}
	}

	[Fact]
	public void LifeBar()
	{
		var life = Make<life_power>();
		life.Myslider = Make<Slider>();
		life.fail = new GameObject();
		life.gameObject.SendMessage("Start");
		// Expected bar after each hit: 60, then 20 off per Life, 30 after a LifeMore at 0, and -10
		// below zero; Life objects stay active, LifeMore ones are switched off, and fail shows
		// only at exactly 0.
		foreach (var (tag, value) in new[] { ("LifeMore", 60f), ("Life", 40f), ("Life", 20f), ("Life", 0f), ("LifeMore", 30f), ("Life", 10f), ("Life", -10f) })
		{
			var hit = Tagged(tag).gameObject;
			life.fail.SetActive(false);
			life.OnCollisionEnter(new Collision { gameObject = hit });
			Assert.Equal((value, tag == "Life", value == 0), (life.Myslider.value, hit.activeSelf, life.fail.activeSelf));
		}
		Assert.Equal(0, Time.timeScale);
	}
}
