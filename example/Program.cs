// Plays the host's part for the scripts: Unity's (scene loading, frames, physics, UI buttons) through the
// engine stand-in, and the player's (touches and keys), from one typed command a line.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Printed after any line that fails to parse or run. This covers a missing argument (index out of
// range), an unknown command or target, and a bad number.
const string komutlar = "commands: add OBJECT SCRIPT... | click OBJECT METHOD | tap NAME | hold NAME | touch X Y | key NAME"
	+ " | hit OBJECT NAME | set CLASS.FIELD VALUE | frames N | show";
string satir;
while ((satir = Console.ReadLine ()) != null) {
	string[] p = satir.Split (' ', StringSplitOptions.RemoveEmptyEntries);
	if (p.Length == 0) continue;
	// This is the number of frames run after the command. Input commands keep one frame so their
	// touch or key is seen exactly once, because Sahne.Kare clears input at its end. The add, set
	// and show commands use 0 so the game does not advance.
	int kareler = 1;
	try {
		switch (p[0]) {
		case "add":
			Sahne.Yukle (p[1], p.Skip (2).ToArray ());
			kareler = 0;
			break;
		case "click":
			GameObject.Find (p[1]).SendMessage (p[2]);
			break;
		case "tap":
		case "hold":
			// tap and hold touch the centre of the object's first GUITexture. A button at
			// pixelInset (100, 0, 100, 50) is touched at (150, 25). tap sends the phase Ended and
			// hold sends Stationary.
			Rect dugme = GameObject.Find (p[1]).bilesenler.OfType<GUITexture> ().First ().pixelInset;
			Input.touches = new[] { new Touch { position = dugme.center, phase = p[0] == "tap" ? TouchPhase.Ended : TouchPhase.Stationary } };
			break;
		case "touch":
			Input.touches = new[] { new Touch { position = new Vector2 (float.Parse (p[1], CultureInfo.InvariantCulture), float.Parse (p[2], CultureInfo.InvariantCulture)), phase = TouchPhase.Ended } };
			break;
		case "key":
			// Lowercased because Input.GetKeyUp compares against the lowercased KeyCode name, so
			// "Escape" and "escape" both become "escape".
			Input.tuslar.Add (p[1].ToLowerInvariant ());
			break;
		case "hit":
			// An unknown target is turned into a FormatException, which prints the command list.
			GameObject hedef = GameObject.Find (p[1]) ?? throw new FormatException ();
			GameObject gelen = new GameObject (p[2]);
			// The colliding object exists only to carry the Collider into OnTriggerEnter. It is
			// destroyed straight after, so later frames do not run it.
			hedef.SendMessage ("OnTriggerEnter", gelen.AddComponent<Collider> ());
			UnityEngine.Object.Destroy (gelen);
			break;
		case "set":
			string[] ad = p[1].Split ('.');
			// Only public static fields can be set. An unknown class throws from GetType. An
			// unknown field gives null and fails at SetValue. Both cases end in the command list.
			FieldInfo alan = typeof(Sahne).Assembly.GetType (ad[0], true).GetField (ad[1], BindingFlags.Public | BindingFlags.Static);
			alan.SetValue (null, Convert.ChangeType (p[2], alan.FieldType, CultureInfo.InvariantCulture));
			kareler = 0;
			break;
		case "frames":
			kareler = int.Parse (p[1]);
			break;
		case "show":
			Goster ();
			kareler = 0;
			break;
		default:
			throw new FormatException ();
		}
		for (int i = 0; i < kareler; i++) {
			string seviye = Sahne.Kare ();
			// Kare returns a name only when a level was loaded, and the scene is then empty.
			// Frames keep running after a load, but a quit ends the program.
			if (seviye != null) Console.WriteLine ("level loaded: " + seviye + " (the scene is empty: add its objects)");
			if (Application.cikildi) {
				Console.WriteLine ("the game quit");
				return;
			}
		}
	} catch (TargetInvocationException e) {
		// Script exceptions come out of SendMessage's reflection call wrapped in
		// TargetInvocationException, so only the inner message is shown. This catch must come
		// before the general one.
		Console.WriteLine ("script error: " + e.InnerException.Message);
	} catch (Exception) {
		Console.WriteLine (komutlar);
	}
}

static void Goster () {
	Console.WriteLine ("level: " + Application.loadedLevelName + " | quit: " + Application.cikildi + " | timeScale: " + Deger (Time.timeScale)
		+ " | volume: " + Deger (AudioListener.volume));
	Console.WriteLine ("PlayerPrefs: " + string.Join (" ", PlayerPrefs.kayitlar.Select (k => k.Key + "=" + k.Value)));
	// Only objects that carry a script are listed. Objects that Sahne.Yukle made for fields appear
	// only as field values.
	foreach (GameObject o in Sahne.nesneler.Where (o => o.bilesenler.OfType<MonoBehaviour> ().Any ())) {
		Console.WriteLine (o.name + " " + Deger (o) + " at " + Deger (o.transform));
		foreach (MonoBehaviour m in o.bilesenler.OfType<MonoBehaviour> ())
			Console.WriteLine ("  " + m.GetType ().Name + ": " + Alanlar (m.GetType (), m));
	}
	// Distinct makes a script type used on several objects print its static fields once. Types
	// with no static fields are skipped.
	foreach (Type t in Sahne.nesneler.SelectMany (o => o.bilesenler.OfType<MonoBehaviour> ()).Select (m => m.GetType ()).Distinct ()) {
		string alanlar = Alanlar (t, null);
		if (alanlar != "") Console.WriteLine ("static " + t.Name + ": " + alanlar);
	}
}

static string Alanlar (Type t, object nesne) {
	// A null object selects the static fields. DeclaredOnly leaves out inherited fields such as
	// Behaviour.enabled. Private fields are included.
	BindingFlags tur = (nesne == null ? BindingFlags.Static : BindingFlags.Instance) | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
	return string.Join (" ", t.GetFields (tur).Select (f => f.Name + "=" + Deger (f.GetValue (nesne))));
}

static string Deger (object d) {
	// The first matching case wins. Floats use the invariant culture, so 0.5 prints as "0.5"
	// whatever the machine's culture is.
	switch (d) {
	case null: return "null";
	case GameObject g: return g.active ? "on" : "off";
	case AudioSource s: return s.isPlaying ? "playing" : "silent";
	case Camera c: return c.enabled ? "on" : "off";
	case GUIText y: return "\"" + y.text + "\"";
	case GUITexture: return "button";
	case Transform t: return t.position + " angles " + t.eulerAngles;
	case Material m: return m.color.ToString ();
	case float f: return f.ToString (CultureInfo.InvariantCulture);
	default: return d.ToString ();
	}
}
