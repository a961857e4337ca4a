// Plays the engine's part for one run and prints what each script did.
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Each script gets a GameObject of its own named after it, and those names are what On prints.
T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();
Collider Tagged(string tag) => new GameObject(tag) { tag = tag }.AddComponent<Collider>();
string On(params GameObject[] objects) => string.Join(", ", objects.Select(o => o.name + (o.activeSelf ? " on" : " off")));

var ads = Add<adInitialize>("Ads");
// The ad IDs are non-public, so reflection sets each to "my-" plus its field name, which the
// logged ad calls then show.
foreach (var id in new[] { "BannerId", "InterstitialId", "unityid", "heyzappid", "admobRewardedVideo" })
	typeof(adInitialize).GetField(id, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ads, "my-" + id);
ads.nativeAdID = "my-native";
ads.bannerPos = admob.nativePosEnums.BOTTOM_CENTER;
ads.nativePos = admob.nativePosEnums.CENTER;

var rider = Add<SoundController>("Rider");
rider.ScriptObj = rider.gameObject.AddComponent<AnimationController>();
rider.ScriptObj.Con.speed = 14;
rider.ScriptObj.inputs.Gear = 2;

var menu = Add<main_menu>("Menu");
menu.unlockBtn = new GameObject("UnlockButton");
menu.inAppPanel = new GameObject("InAppPanel");

var select = Add<level_image>("LevelSelect");
select.LevelsPanel = new GameObject("Levels");
// Five level buttons sit under the panel with only Level1 interactable, and Open lists the
// interactable ones.
var buttons = Enumerable.Range(1, 5).Select(i => Add<Button>("Level" + i)).ToArray();
foreach (var button in buttons)
{
	button.interactable = button == buttons[0];
	button.transform.SetParent(select.LevelsPanel.transform);
}
string Open() => "open: " + string.Join(" ", buttons.Where(b => b.interactable).Select(b => b.gameObject.name));

var complete = new GameObject("LevelComplete");
complete.AddComponent<levelunlock>();
// It starts off because the stub's SetActive sends OnEnable only on a change, so the later
// SetActive(true) reaches levelunlock.
complete.SetActive(false);

var level = Add<level_2>("Player");
level.gameObject.AddComponent<Rigidbody>();
level.horse_1 = Add<hoMove>("Horse1");
level.horse_2 = Add<hoMove>("Horse2");
// Every public GameObject field of level_2 gets an object named after the field.
foreach (var field in typeof(level_2).GetFields().Where(f => f.FieldType == typeof(GameObject)))
	field.SetValue(level, new GameObject(field.Name));
level.Fail.SetActive(false);
var life = level.gameObject.AddComponent<life_power>();
life.Myslider = Add<Slider>("LifeBar");
life.fail = new GameObject("LifeFail");
life.fail.SetActive(false);

// Each message goes to all five objects before the next one, in the host's order; life_power sits
// on the Player object, so it receives them too.
foreach (var message in new[] { "Awake", "OnEnable", "Start", "Update" })
	foreach (var script in new MonoBehaviour[] { ads, rider, menu, select, level })
		script.gameObject.SendMessage(message);
Debug.Log(Open());
ads.showAdmobBanner();

level.OnTriggerEnter(Tagged("Bags"));
Time.Pass(3);
Debug.Log($"Bags: horses paused {level.horse_1.paused} {level.horse_2.paused}, " + On(level.bags, level.bags2, level.camera1, level.camera2));
level.cam();
Debug.Log("cam(): " + On(level.camera1, level.camera3));

foreach (var tag in new[] { "Life", "Life", "LifeMore" })
	life.OnCollisionEnter(new Collision { gameObject = Tagged(tag).gameObject });
Debug.Log($"Two hits, one refill: life {life.Myslider.value}, " + On(life.fail));

// Level 2 is done in the first set: turning the panel on lets levelunlock save before the
// selection refreshes.
main_menu.levelNo = 2;
LevelsSelection.Unlock1 = true;
complete.SetActive(true);
select.updateunlockBtnFtn();
Debug.Log($"Level 2 done: levels {PlayerPrefs.GetInt("levels")}, " + Open() + ", " + On(menu.unlockBtn, menu.inAppPanel));

level.OnTriggerEnter(Tagged("Hurdle"));
Debug.Log($"Hurdle: {On(level.Fail)}, timeScale {Time.timeScale}");
