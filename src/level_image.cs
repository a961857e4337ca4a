/*
 * Makes the level buttons in LevelsPanel interactable up to the level number stored under the
 * PlayerPrefs key "levels". Other scripts can repeat this through the static instance.
 */
using UnityEngine;
using UnityEngine.UI;

public class level_image : MonoBehaviour
{

    public GameObject LevelsPanel;




    public static level_image instance;

    void Start()
    {
        instance = this;

        Unlock(PlayerPrefs.GetInt("levels"));
    }

    void Update()
    {

    }

    void Unlock(int levels)
    {
        // Child index is the level minus one, so child 0 is never touched. For example, levels = 3
        // enables children 1 and 2, and values below 2 change nothing.
        for (int i = 2; i <= levels; i++)
        {
            LevelsPanel.transform.GetChild(i - 1).GetComponent<Button>().interactable = true;
        }
    }

    public void updateunlockBtnFtn()

    {
        main_menu.instance.hideUnlockbtnFtn();
        main_menu.instance.backInappBtnFtn();
        
        Unlock(PlayerPrefs.GetInt("levels"));

    }

}
