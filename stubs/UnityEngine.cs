// Stand-in for the Unity engine (UnityEngine), which can't run here: the members that the scripts of
// src/ call, plus Sahne, the scene loading and the frame that run them. Nothing is drawn.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine
{
	public class Object {
		public string name;

		/// <summary>
		/// Copies a GameObject into the scene, named original + "(Clone)", each script with its field values.
		/// </summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject asil = (GameObject)original;
			GameObject kopya = new GameObject (asil.name + "(Clone)");
			kopya.active = asil.active;
			kopya.transform.position = position;
			kopya.transform.rotation = rotation;
			foreach (Component b in asil.bilesenler) {
				if (b is Transform) continue;
				Component k = (Component)b.MemberwiseClone ();
				k.gameObject = kopya;
				if (k is MonoBehaviour) ((MonoBehaviour)k).rutinler = new List<IEnumerator> ();
				kopya.bilesenler.Add (k);
			}
			return kopya;
		}

		public static void Destroy (Object obj) {
			Sahne.nesneler.Remove (obj as GameObject);
		}
	}

	public class GameObject : Object {
		public bool active = true;
		public readonly List<Component> bilesenler = new List<Component> ();
		public readonly Transform transform;
		internal bool basladi;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			Sahne.nesneler.Add (this);
		}

		public Component AddComponent (System.Type tip) {
			Component b = (Component)System.Activator.CreateInstance (tip);
			b.gameObject = this;
			bilesenler.Add (b);
			return b;
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent (typeof(T));
		}

		/// <summary>
		/// Calls the method, public or private, on each script of the object, with the value when it takes one.
		/// </summary>
		public void SendMessage (string methodName, object value = null) {
			foreach (Component b in bilesenler.ToArray ()) {
				MethodInfo m = b.GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (m != null)
					m.Invoke (b, m.GetParameters ().Length == 0 ? null : new object[] { value });
			}
		}

		public static GameObject Find (string name) {
			return Sahne.nesneler.FirstOrDefault (o => o.name == name);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal List<IEnumerator> rutinler = new List<IEnumerator> ();

		/// <summary>
		/// Runs the routine to its first yield; the frame resumes it.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext ()) rutinler.Add (routine);
		}

		internal void RutinleriSurdur () {
			rutinler.RemoveAll (r => !r.MoveNext ());
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 eulerAngles;

		public Quaternion rotation {
			get { return new Quaternion { eulerAngles = eulerAngles }; }
			set { eulerAngles = value.eulerAngles; }
		}

		public void Translate (float x, float y, float z) {
			position = new Vector3 (position.x + x, position.y + y, position.z + z);
		}

		public void Rotate (float xAngle, float yAngle, float zAngle) {
			eulerAngles = new Vector3 (eulerAngles.x + xAngle, eulerAngles.y + yAngle, eulerAngles.z + zAngle);
		}
	}

	public class Camera : Behaviour { }

	public class Collider : Component { }

	public class AudioSource : Behaviour {
		public bool isPlaying { get; private set; }
		public void Play () { isPlaying = true; }
		public void Pause () { isPlaying = false; }
	}

	public class GUITexture : Behaviour {
		public Rect pixelInset;
		public bool HitTest (Vector3 screenPosition) { return pixelInset.Contains (screenPosition); }
	}

	public class GUIText : Behaviour {
		public string text;
	}

	public class Material : Object {
		public Color color;
	}

	public class GUIStyle { }

	public struct Vector2 {
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0); }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString () { return string.Format (System.Globalization.CultureInfo.InvariantCulture, "({0:0.0##}, {1:0.0##}, {2:0.0##})", x, y, z); }
	}

	/// <summary>
	/// Carries only the euler angles.
	/// </summary>
	public struct Quaternion {
		public Vector3 eulerAngles;
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public Vector2 center { get { return new Vector2 (x + width / 2, y + height / 2); } }
		public bool Contains (Vector3 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
	}

	public struct Color {
		public float r, g, b, a;
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color red { get { return new Color (1, 0, 0, 1); } }
		public static Color blue { get { return new Color (0, 0, 1, 1); } }
		public static Color black { get { return new Color (0, 0, 0, 1); } }
		public static Color green { get { return new Color (0, 1, 0, 1); } }
		public static Color white { get { return new Color (1, 1, 1, 1); } }
		public static Color yellow { get { return new Color (1, 0.92f, 0.016f, 1); } }
		public override string ToString () { return string.Format (System.Globalization.CultureInfo.InvariantCulture, "RGBA({0}, {1}, {2}, {3})", r, g, b, a); }
	}

	public enum TouchPhase { Stationary, Ended }

	public struct Touch {
		public Vector2 position;
		public TouchPhase phase;
	}

	public enum KeyCode { Escape }

	/// <summary>
	/// What the host set for this frame; the frame clears it.
	/// </summary>
	public static class Input {
		public static Touch[] touches = new Touch[0];
		public static readonly HashSet<string> tuslar = new HashSet<string> ();
		public static bool GetKey (string name) { return tuslar.Contains (name); }
		public static bool GetKeyUp (KeyCode key) { return tuslar.Contains (key.ToString ().ToLowerInvariant ()); }
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public static class Screen {
		public const int width = 1000;
		public const int height = 500;
	}

	public static class Application {
		/// <summary>
		/// The level asked for in this frame, a scene name or a build index; the frame loads it.
		/// </summary>
		public static string istenenSeviye;
		public static string loadedLevelName = "";
		public static bool cikildi;
		public static void LoadLevel (string name) { istenenSeviye = name; }
		public static void LoadLevel (int index) { istenenSeviye = index.ToString (); }
		public static void Quit () { cikildi = true; }
	}

	/// <summary>
	/// Kept in memory only.
	/// </summary>
	public static class PlayerPrefs {
		public static readonly SortedDictionary<string, int> kayitlar = new SortedDictionary<string, int> ();
		public static int GetInt (string key) { int d; return kayitlar.TryGetValue (key, out d) ? d : 0; }
		public static void SetInt (string key, int value) { kayitlar[key] = value; }
		public static void DeleteAll () { kayitlar.Clear (); }
	}

	public static class Random {
		static readonly System.Random uretec = new System.Random ();
		public static int Range (int min, int max) { return uretec.Next (min, max); }
		public static int RandomRange (int min, int max) { return Range (min, max); }
	}

	public static class Debug {
		public static void Log (object message) { System.Console.WriteLine (message); }
	}

	public static class GUI {
		/// <summary>
		/// A touch of this frame inside the rect moves the value to that point, kept from the lower end up
		/// to the higher end less the thumb size.
		/// </summary>
		public static float HorizontalScrollbar (Rect position, float value, float size, float leftValue, float rightValue) {
			foreach (Touch t in Input.touches) {
				if (!position.Contains (t.position)) continue;
				value = leftValue + (rightValue - leftValue) * (t.position.x - position.x) / position.width;
				value = System.Math.Max (System.Math.Min (leftValue, rightValue), System.Math.Min (System.Math.Max (leftValue, rightValue) - size, value));
			}
			return value;
		}
	}

	/// <summary>
	/// The part a Unity scene file and the player loop play: the objects of the scene, loading one with its
	/// scripts, and one frame over them.
	/// </summary>
	public static class Sahne {
		public static readonly List<GameObject> nesneler = new List<GameObject> ();

		/// <summary>
		/// An object carrying the named scripts; every empty public field of an engine type gets a new
		/// object named after the field, each GUITexture at its own spot of the screen.
		/// </summary>
		public static GameObject Yukle (string ad, params string[] betikler) {
			GameObject nesne = new GameObject (ad);
			foreach (string betik in betikler) {
				System.Type tip = typeof(Sahne).Assembly.GetType (betik, true);
				Component b = nesne.AddComponent (tip);
				foreach (FieldInfo f in tip.GetFields (BindingFlags.Public | BindingFlags.Instance)) {
					if (f.GetValue (b) != null) continue;
					if (f.FieldType == typeof(GameObject)) f.SetValue (b, new GameObject (f.Name));
					else if (f.FieldType == typeof(Transform)) f.SetValue (b, new GameObject (f.Name).transform);
					else if (f.FieldType == typeof(Material)) f.SetValue (b, new Material { name = f.Name });
					else if (f.FieldType == typeof(GUIStyle)) f.SetValue (b, new GUIStyle ());
					else if (typeof(Component).IsAssignableFrom (f.FieldType)) {
						int yer = nesneler.Sum (o => o.bilesenler.OfType<GUITexture> ().Count ());
						Component c = new GameObject (f.Name).AddComponent (f.FieldType);
						if (c is GUITexture) ((GUITexture)c).pixelInset = new Rect (yer % 10 * 100, yer / 10 * 50, 100, 50);
						f.SetValue (b, c);
					}
				}
			}
			return nesne;
		}

		/// <summary>
		/// One frame in Unity's order, then this frame's input is cleared. Returns the level loaded at its
		/// end, when one was asked for: the scene's objects are then gone.
		/// </summary>
		public static string Kare () {
			GameObject[] liste = nesneler.ToArray ();
			foreach (GameObject o in liste) {
				if (o.basladi) continue;
				o.basladi = true;
				o.SendMessage ("Start");
			}
			if (Time.timeScale != 0)
				foreach (GameObject o in liste) o.SendMessage ("FixedUpdate");
			foreach (GameObject o in liste) o.SendMessage ("Update");
			foreach (GameObject o in liste)
				foreach (MonoBehaviour m in o.bilesenler.OfType<MonoBehaviour> ()) m.RutinleriSurdur ();
			foreach (GameObject o in liste) o.SendMessage ("OnGUI");
			Input.touches = new Touch[0];
			Input.tuslar.Clear ();
			if (Application.istenenSeviye == null) return null;
			nesneler.Clear ();
			Application.loadedLevelName = Application.istenenSeviye;
			Application.istenenSeviye = null;
			return Application.loadedLevelName;
		}
	}
}
