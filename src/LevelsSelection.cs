using UnityEngine;

public class LevelsSelection : MonoBehaviour
{

	// Which level set is being played: "levels" or "levels1".
	public static bool Unlock1;
	public static bool Unlock2;

}
