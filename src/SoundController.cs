/*
 * Each frame, logs the linked controller's speed whenever it exceeds 11 with a gear of at least 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SoundController : MonoBehaviour
{

	public AnimationController ScriptObj;
	public AudioClip clip;
	
	void Start ()
	{
		
	}
	
	void Update ()
	{
		if (ScriptObj.Con.speed > 11 && ScriptObj.inputs.Gear >= 1)
		{
			Debug.Log("Speed = " + ScriptObj.Con.speed);
		}
	
	}

	
}
