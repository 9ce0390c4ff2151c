/*
 * Runs the car and garage scripts by loading each onto a fresh object, setting the garage choices
 * in buton, PlayerPrefs or script statics, and running frames with Sahne.Kare. Each test then
 * checks cameras, transforms, colours, parts, money and the objects left in the scene. Touches are
 * placed before the frame that must see them, because the frame clears input at its end. Script
 * statics are set in each test because the SahneTesti constructor resets only engine state.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// The cars and the garage: cameras, wheel, paint, parts, air suspension, stars, shop, and the cylinder.
/// </summary>
public class ArabaTestleri : SahneTesti {
	[Fact]
	public void KameraDugmesiKameralariSiraylaAcar () {
		kameradurum k = Yukle<kameradurum> ("kameralar");
		Camera[] hepsi = { k.kamera1, k.kamera2, k.kamera3, k.kamera4, k.kamera5 };
		// This is the order in which presses must enable the cameras: kamera2 first, then 1, 3, 4,
		// 5, and back to 2. After every press exactly one camera is on.
		foreach (Camera acik in new[] { k.kamera2, k.kamera1, k.kamera3, k.kamera4, k.kamera5, k.kamera2 }) {
			Dokun ("kemera");
			Sahne.Kare ();
			Assert.Single (hepsi, c => c.enabled);
			Assert.True (acik.enabled);
		}
	}

	[Fact]
	public void DireksiyonEgimBandinaGoreDoner () {
		Transform d = Yukle<aracicidireksiyon> ("direksiyon").transform;
		// Each pair is a steering value, set before one frame, and the z angle the wheel must then
		// have. The x angle stays 44 throughout.
		foreach ((float egim, float z) in new[] { (0f, 0f), (20f, 10f), (50f, 30f), (-50f, -30f), (200f, 100f), (-200f, -100f), (0.5f, -100f), (250f, -100f) }) {
			direksiyonx.direksiyonEgim = egim;
			Sahne.Kare ();
			Assert.Equal (new Vector3 (44, 0, z), d.eulerAngles);
		}
	}

	[Fact]
	public void BoyaYalnizSecilenArabaninMalzemesineSurulur () {
		buton.durum = 1;
		buton.renkler = 2;
		arabarenkdurumu r = Yukle<arabarenkdurumu> ("araba");
		Sahne.Kare ();
		Assert.Equal (Color.blue, r.renkpejo.color);
		// The materials of the cars that were not chosen keep the all-zero default Color.
		Assert.Equal (new Color (), r.renksahin.color);
		Assert.Equal (new Color (), r.renkhonda.color);

		// Colour 7 is outside the range 1 to 6, so the freshly loaded peugeot material stays at
		// its default.
		buton.renkler = 7;
		r = Yukle<arabarenkdurumu> ("araba");
		Sahne.Kare ();
		Assert.Equal (new Color (), r.renkpejo.color);
	}

	[Fact]
	public void PejoYalnizSecilenParcalariGosterir () {
		buton.durum = 1;
		buton.tekerlekdurum = 2;
		buton.eksozdurum = 0;
		buton.spoilerdurum = 4;
		// DeclaredOnly gives only pejomodifiye's own fields. These are GameObjects that
		// Sahne.Yukle names after the fields, so the active parts can be compared by name. OrderBy
		// makes the comparison independent of field order.
		FieldInfo[] parcalar = typeof(pejomodifiye).GetFields (BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
		pejomodifiye p = Yukle<pejomodifiye> ("pejo106");
		Sahne.Kare ();
		Assert.Equal (new[] { "pejo3sagarka", "pejo3sagon", "pejo3solarka", "pejo3solon", "pejospoiler4" },
			parcalar.Where (f => ((GameObject)f.GetValue (p)).active).Select (f => f.Name).OrderBy (n => n));

		// With car 0 chosen, every part of the loaded script stays active whatever the part
		// choices are.
		buton.durum = 0;
		p = Yukle<pejomodifiye> ("sahin");
		Sahne.Kare ();
		Assert.All (parcalar, f => Assert.True (((GameObject)f.GetValue (p)).active));
	}

	[Fact]
	public void HavaSuspansiyonuBantBantKalkarVeIner () {
		buton.airsuspansiyondurum = 1;
		Air a = Yukle<Air> ("araba");
		a.air.Play ();
		Sahne.Kare ();
		Assert.False (a.air.isPlaying);
		// The bar lies at (0, 100) and is 300 wide; it runs from 5 at its left end to 0 at its right.
		foreach ((float x, float yukseklik) in new[] { (210f, 0.1f), (150f, 0.2f), (90f, 0.3f), (150f, 0.2f), (210f, 0.1f), (270f, 0f), (210f, 0.1f), (150f, 0.2f), (90f, 0.3f), (270f, 0f) }) {
			// A y of 110 puts the touch inside the bar. x 210 gives a bar value of 5 + (0 - 5) *
			// 210 / 300 = 1.5 before clamping.
			Input.touches = new[] { new Touch { position = new Vector2 (x, 110), phase = TouchPhase.Ended } };
			Sahne.Kare ();
			Assert.Equal (yukseklik, a.transform.position.y, 3);
			Assert.True (a.air.isPlaying);
		}

		// With suspension off, a touch on the bar must leave vSbarValue at 0.5 and the height at
		// 0.
		buton.airsuspansiyondurum = 0;
		Input.touches = new[] { new Touch { position = new Vector2 (210, 110), phase = TouchPhase.Ended } };
		Sahne.Kare ();
		Assert.Equal (0.5f, a.vSbarValue);
		Assert.Equal (0, a.transform.position.y, 3);
	}

	[Fact]
	public void YildizAlanArabaPuanVeParaKazanir () {
		PlayerPrefs.SetInt ("puan", 100);
		PlayerPrefs.SetInt ("cash", 200);
		puanyazma.sayac = 0;
		puanyazma y = Yukle<puanyazma> ("boxcollider");
		Sahne.Kare ();
		Assert.Equal ("Puan:100", y.puanlama.text);
		Assert.Equal ("Cash:200$", y.cashtext.text);

		// An object named kamyon is ignored. hondas2000 destroys the star, raises sayac and adds
		// 50 to both score and cash, taking 100 to 150 and 200 to 250.
		Carp (y, "kamyon");
		Assert.Contains (y.gameObject, Sahne.nesneler);
		Assert.Equal (0, puanyazma.sayac);
		Carp (y, "hondas2000");
		Assert.DoesNotContain (y.gameObject, Sahne.nesneler);
		Assert.Equal (1, puanyazma.sayac);
		Assert.Equal ("Puan:150", y.puanlama.text);
		Assert.Equal ("Cash:250$", y.cashtext.text);
		Assert.Equal (150, PlayerPrefs.GetInt ("puan"));
		Assert.Equal (250, PlayerPrefs.GetInt ("cash"));
	}

	[Fact]
	public void YildizlarYirmiBeserKopyalanir () {
		puanyazma.sayac = 0;
		Yukle<puanyazma> ("boxcollider");
		Yukle<yıldızklonlama> ("yildizlar");
		Sahne.Kare ();
		// Instantiate names copies "boxcollider(Clone)" and copies every script into them, so each
		// copy has exactly one puanyazma.
		GameObject[] kopyalar = Sahne.nesneler.Where (o => o.name.StartsWith ("boxcollider(Clone)")).ToArray ();
		Assert.Equal (25, kopyalar.Length);
		Assert.All (kopyalar, o => Assert.Equal (21, o.transform.position.y));
		Assert.All (kopyalar, o => Assert.InRange (o.transform.position.x, 1050, 1270));
		Assert.All (kopyalar, o => Assert.Single (o.bilesenler.OfType<puanyazma> ()));

		// A sayac of 15 makes the next frame copy 25 more stars and reset sayac to 0.
		puanyazma.sayac = 15;
		Sahne.Kare ();
		Assert.Equal (50, Sahne.nesneler.Count (o => o.name.StartsWith ("boxcollider(Clone)")));
		Assert.Equal (0, puanyazma.sayac);
	}

	[Fact]
	public void DukkanParasiYetenParcayiAlirKalanParayiSaklar () {
		PlayerPrefs.SetInt ("cash", 1000);
		puanyazma.cash = 0;
		buton.eksozdurum = 1;
		buton.tekerlekdurum = 2;
		buton.spoilerdurum = 0;
		Yukle<satınalma> ("garaj");
		Sahne.Kare ();
		// The first frame reads the saved cash into puanyazma.cash.
		Assert.Equal (1000, puanyazma.cash);

		Dokun ("shop");
		Sahne.Kare ();
		// Exhaust 1 is bought and saved, and cash drops from 1000 to 600. Wheel 2 is not bought. A
		// second press charges nothing.
		Assert.Equal (1, satınalma.eksoz1);
		Assert.Equal (1, PlayerPrefs.GetInt ("eksoz1"));
		Assert.Equal (0, satınalma.tekerlek2);
		Assert.Equal (0, PlayerPrefs.GetInt ("tekerlek2"));
		Assert.Equal (600, puanyazma.cash);
		Assert.Equal (600, PlayerPrefs.GetInt ("cash"));
		Dokun ("shop");
		Sahne.Kare ();
		Assert.Equal (600, puanyazma.cash);

		// A hold on kapat, given the Stationary phase, quits the game.
		Dokun ("kapat", TouchPhase.Stationary);
		Sahne.Kare ();
		Assert.True (Application.cikildi);
	}

	[Fact]
	public void SilindirHerKareBirDereceDoner () {
		silindirdonme s = Yukle<silindirdonme> ("silindirler");
		Sahne.Kare ();
		Sahne.Kare ();
		Sahne.Kare ();
		// Three frames turn the cylinder by one degree each around y.
		Assert.Equal (new Vector3 (0, 3, 0), s.silindir.eulerAngles);
	}
}
