using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts and the engine keep static state, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene and fresh engine state, and plays its scripts as the host does.
/// </summary>
public abstract class SahneTesti {
	protected SahneTesti () {
		Sahne.nesneler.Clear ();
		PlayerPrefs.DeleteAll ();
		Input.touches = new Touch[0];
		Input.tuslar.Clear ();
		Time.timeScale = 1;
		AudioListener.volume = 1;
		Application.istenenSeviye = null;
		Application.cikildi = false;
	}

	protected static T Yukle<T> (string ad) where T : MonoBehaviour {
		return Sahne.Yukle (ad, typeof(T).Name).bilesenler.OfType<T> ().Single ();
	}

	/// <summary>
	/// A touch of this frame on the GUITexture of the object so named, as the host's tap and hold.
	/// </summary>
	protected static void Dokun (string ad, TouchPhase faz = TouchPhase.Ended) {
		GUITexture dugme = GameObject.Find (ad).bilesenler.OfType<GUITexture> ().Single ();
		Input.touches = new[] { new Touch { position = dugme.pixelInset.center, phase = faz } };
	}

	protected static void Carp (Component hedef, string ad) {
		hedef.gameObject.SendMessage ("OnTriggerEnter", new GameObject (ad).AddComponent<Collider> ());
	}

	protected static string Cikti (System.Action is_) {
		TextWriter eski = System.Console.Out;
		StringWriter yazi = new StringWriter ();
		System.Console.SetOut (yazi);
		try { is_ (); } finally { System.Console.SetOut (eski); }
		return yazi.ToString ();
	}
}
