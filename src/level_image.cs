using UnityEngine;
using UnityEngine.UI;

public class level_image : MonoBehaviour
{

    public GameObject LevelsPanel;




    public static level_image instance;

    void Start()
    {
        instance = this;

        // GetInt returns 0 for a missing key, so nothing unlocks.
        int a = PlayerPrefs.GetInt("levels");
        Unlock(a);
    }

    void Update()
    {

    }

    void Unlock(int var)
    {
        // Level n is child n-1; level 1 is always open. For example, levels=3 enables children 1
        // and 2.
        for (int i = 2; i <= var; i++)
        {
            LevelsPanel.transform.GetChild(i - 1).GetComponent<UnityEngine.UI.Button>().interactable = true;
        }
    }

    public void updateunlockBtnFtn()

    {
        main_menu.instance.hideUnlockbtnFtn();
        main_menu.instance.backInappBtnFtn();
        
        int a = PlayerPrefs.GetInt("levels");
        Unlock(a);

    }

}
