// Stand-ins for the Unity engine, NGUI and AdMob, with only what the scripts call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		/// <summary>
		/// Makes an empty GameObject with the same name, while Unity copies the original.
		/// </summary>
		public static Object Instantiate (Object original) { return new GameObject (original.name); }
	}

	public class GameObject : Object {
		public static List<GameObject> scene = new List<GameObject> ();
		public List<Component> components = new List<Component> ();
		public bool activeSelf = true;
		public GameObject (string name) { this.name = name; scene.Add (this); }
		public static GameObject Find (string name) { return scene.Find (o => o.activeSelf && o.name == name); }
		public void SetActive (bool value) { activeSelf = value; }
		public T GetComponent<T> () where T : Component { return (T)components.Find (c => c is T); }
	}

	public class Component : Object {
		public string tag;
		public Rigidbody rigidbody;
		public AudioSource audio;
		public void SendMessage (string methodName, params object[] args) {
			// Calls only this component's non-public method, while Unity reaches all scripts on
			// the GameObject.
			GetType ().GetMethod (methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (this, args);
		}
	}

	public class MonoBehaviour : Component {}
	public class Collider : Component {}
	public class AudioSource : Component { public bool mute; }
	public class Rigidbody : Component { public Vector3 velocity; }
	/// <summary>
	/// Settable here, while Unity computes magnitude as read-only.
	/// </summary>
	public struct Vector3 { public float magnitude; }
	public static class Time { public static float timeScale = 1f; }
	public static class Application { public static int loadedLevel; }

	public static class Resources {
		public static Object Load (string path) { return new Object { name = path }; }
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> values = new Dictionary<string, int> ();
		public static int GetInt (string key) { int value; values.TryGetValue (key, out value); return value; }
		public static void SetInt (string key, int value) { values[key] = value; }
	}
}

public class UISprite : UnityEngine.MonoBehaviour { public string spriteName; }

public class AdmobAd {
	static AdmobAd instance = new AdmobAd ();
	public static AdmobAd Instance () { return instance; }
	public void Init (string adUnitId) {}
	public void LoadInterstitialAd () {}
}
