/*
 * When enabled, raises one stored progress key to main_menu.levelNo + 1 and never lowers it.
 * "levels1" is checked only if the "levels" condition fails.
 */
using UnityEngine;

public class levelunlock : MonoBehaviour
{

	void OnEnable()
    {
        if (PlayerPrefs.GetInt("levels")<main_menu.levelNo+1&&LevelsSelection.Unlock1)
        {
            PlayerPrefs.SetInt("levels", main_menu.levelNo + 1);
        }
        else if (PlayerPrefs.GetInt("levels1") < main_menu.levelNo + 1 && LevelsSelection.Unlock2)
        {
            PlayerPrefs.SetInt("levels1", main_menu.levelNo + 1);

        }
       
    }
    void OnDisable() {
    }
}
