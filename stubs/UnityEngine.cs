// Stand-in for the Unity engine, the host that loads the scripts: just enough of its API for them to run here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public string name, tag = "Untagged";
		public bool activeSelf = true;
		public Transform transform;
		readonly List<Component> components = new();

		public GameObject(string name = "New Game Object")
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public void SetActive(bool value)
		{
			if (activeSelf == value) return;
			activeSelf = value;
			SendMessage(value ? "OnEnable" : "OnDisable");
		}

		// Calls the method, private or not, on each script of the object, as the host does with its messages.
		public void SendMessage(string methodName, object value = null)
		{
			// A method that no script has is skipped in silence here, while Unity by default logs
			// an error when nothing receives the message.
			foreach (var component in components)
			{
				var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Transform : Component
	{
		readonly List<Transform> children = new();
		/// <summary>
		/// Unlike Unity, this never removes the transform from its former parent, and a null parent
		/// throws instead of unparenting.
		/// </summary>
		public void SetParent(Transform parent) => parent.children.Add(this);
		public Transform GetChild(int index) => children[index];
	}

	public class MonoBehaviour : Component
	{
		public void StartCoroutine(IEnumerator routine) => Time.Run(routine);
		public void Invoke(string methodName, float time) => Time.Run(Delay(methodName, time));

		IEnumerator Delay(string methodName, float time)
		{
			yield return new WaitForSeconds(time);
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Time
	{
		public static float timeScale = 1, time;
		static readonly List<(float due, IEnumerator routine)> waiting = new();

		internal static void Run(IEnumerator routine)
		{
			// Only WaitForSeconds may be yielded; Unity also accepts null and other yield
			// instructions, which throw here.
			if (routine.MoveNext()) waiting.Add((time + ((WaitForSeconds)routine.Current).seconds, routine));
		}

		// The host lets this much real time pass: game time moves on by it times timeScale, and what falls due runs.
		public static void Pass(float seconds)
		{
			float end = time + seconds * timeScale;
			while (waiting.Any(w => w.due <= end))
			{
				var next = waiting.OrderBy(w => w.due).First();
				waiting.Remove(next);
				time = next.due;
				Run(next.routine);
			}
			time = end;
		}
	}

	// Kept in a plain text file beside the running program, one key=value a line.
	public static class PlayerPrefs
	{
		static readonly string path = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");

		static Dictionary<string, string> Load() => File.Exists(path) ? File.ReadAllLines(path).Select(line => line.Split('=', 2)).ToDictionary(p => p[0], p => p[1]) : new();

		public static string GetString(string key) => Load().GetValueOrDefault(key, "");
		public static int GetInt(string key) => int.TryParse(GetString(key), out var value) ? value : 0;
		public static void SetInt(string key, int value) => SetString(key, value.ToString());
		public static void DeleteAll() => File.Delete(path);

		public static void SetString(string key, string value)
		{
			var prefs = Load();
			prefs[key] = value;
			File.WriteAllLines(path, prefs.Select(p => p.Key + "=" + p.Value));
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public struct Vector3
	{
		public float x, y, z;
		public static Vector3 zero => new Vector3();
	}

	public class Rigidbody : Component { public Vector3 velocity; }
	public class Collider : Component { }
	public class Collision { public GameObject gameObject; }
	public class AudioClip { }
	public class SerializeField : Attribute { }
}

namespace UnityEngine.UI
{
	public class Slider : Component { public float maxValue, value; }
	public class Button : Component { public bool interactable = true; }
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager { }
}
