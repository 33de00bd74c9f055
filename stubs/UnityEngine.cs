// Stand-in for the Unity engine (with the screen, speaker, browser and Android under it), which
// cannot run here. No player loop: the host delivers messages. What would reach a device is printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		/// <summary>
		/// Unlike Unity, no components are copied and position and rotation are ignored; only the
		/// name gains (Clone).
		/// </summary>
		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) { return new GameObject (original.name + "(Clone)"); }
		public static void DontDestroyOnLoad (Object target) { Console.WriteLine ("DontDestroyOnLoad " + target.name); }
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public new string name { get { return gameObject.name; } }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }
	}

	public class MonoBehaviour : Component
	{
		public static void print (object message) { Console.WriteLine (message); }
		/// <summary>
		/// Runs the routine to its end at once, skipping every yield, where Unity resumes it across
		/// frames.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) { while (routine.MoveNext ()) { } }
	}

	public class GameObject : Object
	{
		List<Component> components = new List<Component> ();
		public Transform transform;
		public bool activeSelf = true;

		public GameObject (string name) { this.name = name; transform = AddComponent<Transform> (); }
		/// <summary>
		/// No OnEnable or OnDisable follows a change, unlike Unity.
		/// </summary>
		public void SetActive (bool value) { activeSelf = value; }
		/// <summary>
		/// Unity would call Awake and OnEnable here; this stub calls nothing.
		/// </summary>
		public T AddComponent<T> () where T : Component, new () { T component = new T (); component.gameObject = this; components.Add (component); return component; }
		public T GetComponent<T> () where T : Component { return components.OfType<T> ().FirstOrDefault (); }

		public void SendMessage (string methodName)
		{
			foreach (Component component in components) {
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) method.Invoke (component, null);
			}
		}
	}

	public class Transform : Component
	{
		List<Transform> children = new List<Transform> ();
		public Vector3 position;
		public Quaternion rotation;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public int childCount { get { return children.Count; } }
		public Transform GetChild (int index) { return children[index]; }

		/// <summary>
		/// The child is only added to the parent's list, not removed from an earlier parent, and
		/// position is untouched, unlike Unity.
		/// </summary>
		public void SetParent (Transform parent, bool worldPositionStays) { parent.children.Add (this); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString () { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Quaternion { }

	public class Camera : Component { public float orthographicSize = 5; }

	public class AudioClip : Object { }

	public class AudioSource : Component { public void PlayOneShot (AudioClip clip) { Console.WriteLine ("PlayOneShot " + clip.name); } }

	public class WaitForSeconds { public WaitForSeconds (float seconds) { } }

	public static class Debug { public static void Log (object message) { Console.WriteLine (message); } }

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int> ();
		public static int GetInt (string key) { int value; values.TryGetValue (key, out value); return value; }
		public static void SetInt (string key, int value) { values[key] = value; }
	}

	public static class Screen { public static int width, height; }

	public enum KeyCode { None, Escape }

	public static class Input
	{
		// Set by the host for one frame.
		public static KeyCode keyDown;
		public static bool GetKeyDown (KeyCode key) { return key == keyDown; }
	}

	public static class Application
	{
		public static void Quit () { Console.WriteLine ("Application.Quit"); }
		public static void OpenURL (string url) { Console.WriteLine ("OpenURL " + url); }
	}

	public static class Random
	{
		static System.Random generator = new System.Random ();
		public static int Range (int min, int max) { return generator.Next (min, max); }
	}

	public class AndroidJavaObject
	{
		string className;
		public AndroidJavaObject (string className) { this.className = className; }
		public void Call (string methodName, params object[] args) { Console.WriteLine (className + "." + methodName + "(" + string.Join (", ", args) + ")"); }
		public T Call<T> (string methodName, params object[] args) { Call (methodName, args); return default (T); }

		// A static field reads as its full name, or as an object of that name.
		public T GetStatic<T> (string field) { return (T)(typeof (T) == typeof (string) ? (object)(className + "." + field) : new AndroidJavaObject (className + "." + field)); }

		public override string ToString () { return className; }
	}

	public class AndroidJavaClass : AndroidJavaObject { public AndroidJavaClass (string className) : base (className) { } }
}

namespace UnityEngine.SceneManagement
{
	public class Scene { public string name; }

	// One scene is loaded at a time; another name finds an invalid scene.
	public static class SceneManager
	{
		static Scene active = new Scene ();
		public static Scene GetActiveScene () { return active; }
		public static Scene GetSceneByName (string name) { return active.name == name ? active : new Scene (); }
		public static void LoadScene (string name) { active = new Scene { name = name }; }
	}
}

namespace UnityEngine.UI
{
	// CharacterClick's using needs a type here.
	class Button { }
}
