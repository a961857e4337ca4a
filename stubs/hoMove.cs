// Stand-in for the waypoint mover asset: walks no path, only keeps whether it is paused.
using UnityEngine;

public class hoMove : MonoBehaviour
{
	public bool paused;

	public void Pause() { paused = true; }
	public void Resume() { paused = false; }
}
