// Stand-in for the rider controller asset: only the speed and gear that SoundController reads.
using UnityEngine;

public class AnimationController : MonoBehaviour
{
	public Controller Con = new();
	public Inputs inputs = new();

	public class Controller { public float speed; }
	public class Inputs { public int Gear; }
}
