// Plain stand-in for Unity: what the scripts call, and Engine.Step, the host's frame loop.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public class Transform {
		public Vector3 localScale = Vector3.One;
	}

	public class GameObject {
		internal static List<GameObject> all = new ();
		public string name;
		public Transform transform = new ();
		List<Component> components = new ();

		public GameObject (string name)
		{
			this.name = name;
			all.Add (this);
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

		/// <summary>
		/// A method that no component has is skipped silently here, unlike Unity, which logs an
		/// error by default.
		/// </summary>
		public void SendMessage (string method)
		{
			foreach (Component component in components)
				component.Call (method);
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
		internal void Call (string method) => GetType ().GetMethod (method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (this, null);
	}

	public class MonoBehaviour : Component {
		public void Invoke (string method, float delay) => Engine.invokes.Add ((Time.time + delay, this, method));
		public void CancelInvoke (string method) => Engine.invokes.RemoveAll (i => i.behaviour == this && i.method == method);
	}

	public class Camera : Component {
		/// <summary>
		/// Setting the aspect only logs it in this stub, while Unity changes the camera's
		/// width-to-height ratio.
		/// </summary>
		public float aspect { set => Debug.Log ("camera aspect " + value); }
	}

	public class AudioSource : Component {
		public void Play () => Debug.Log (gameObject.name + " plays");
		public void Pause () => Debug.Log (gameObject.name + " paused");
	}

	public static class Time {
		public static float time;
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> values = new ();
		public static int GetInt (string key) => values.GetValueOrDefault (key);
		public static void SetInt (string key, int value) => values[key] = value;
	}

	public static class Application {
		/// <summary>
		/// This stub only logs the URL, unlike Unity, which opens it.
		/// </summary>
		public static void OpenURL (string url) => Debug.Log ("open " + url);
	}

	public static class Debug {
		public static void Log (object message) => Console.WriteLine (message);
	}

	public static class Social {
		public static LocalUser localUser = new ();

		public static void ReportScore (long score, string board, Action<bool> callback)
		{
			Debug.Log ("score " + score + " reported to " + board);
			callback (localUser.authenticated);
		}

		public static void ShowLeaderboardUI () => Debug.Log ("leaderboard shown");
	}

	public static class Engine {
		internal static List<(float time, MonoBehaviour behaviour, string method)> invokes = new ();

		public static void Step (float seconds)
		{
			Time.time += seconds;
			foreach (var due in invokes.FindAll (i => i.time <= Time.time))
				if (invokes.Remove (due))
					due.behaviour.Call (due.method);
			foreach (GameObject gameObject in GameObject.all)
				gameObject.SendMessage ("Update");
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public class LocalUser {
		public bool authenticated;

		public void Authenticate (Action<bool> callback)
		{
			authenticated = true;
			callback (true);
		}
	}
}
