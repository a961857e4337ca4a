/*
 * Menu script whose Start stores it in the static instance, with one call each to hide the unlock
 * button and the in-app panel.
 */
using UnityEngine;

public class main_menu : MonoBehaviour
{

	public GameObject unlockBtn;
	public GameObject inAppPanel;

	public static main_menu instance;
	// The level being played.
	public static int levelNo;

	void Start()
	{
		instance = this;
	}

	public void hideUnlockbtnFtn()
	{
		unlockBtn.SetActive(false);
	}

	public void backInappBtnFtn()
	{
		inAppPanel.SetActive(false);
	}

}
