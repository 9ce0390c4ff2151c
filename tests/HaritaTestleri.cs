/*
 * Runs the level select, the garage menu, the map scripts and the end panels. Each test sets
 * statics such as leveldurum.durum and buscollider.durumkaybetme, loads a script, and runs frames.
 * It reads Sahne.Kare's return value to learn which level was asked for: null means none,
 * otherwise a scene name or a build index as text. The panel tests also check that time and sound
 * come back.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The level select, the garage menu and the map: the bus, winning, crashing and the two panels.
/// </summary>
public class HaritaTestleri : SahneTesti {
	[Fact]
	public void BolumSecmeAcikBolumleriGosterirKilitliBolumBaslamaz () {
		// Only level 3 is saved as open. The level 2 button must do nothing, while level 3 loads
		// harita and sets durum to 3.
		PlayerPrefs.SetInt ("level_3", 1);
		leveldurum.durum = 1;
		leveldurum m = Yukle<leveldurum> ("bolumsecme");
		// ucc and loading are switched off first, so the asserts can see the script turn them on.
		m.ucc.active = false;
		m.loading.active = false;
		Sahne.Kare ();
		Assert.False (m.uc.active);
		Assert.True (m.ucc.active);
		Assert.True (m.iki.active);

		m.level2 ();
		Assert.Null (Sahne.Kare ());
		Assert.False (m.loading.active);
		Assert.Equal (1, leveldurum.durum);

		m.level3 ();
		Assert.Equal ("harita", Sahne.Kare ());
		Assert.True (m.loading.active);
		Assert.Equal (3, leveldurum.durum);

		m.level1 ();
		Assert.Equal ("harita", Sahne.Kare ());
		Assert.Equal (1, leveldurum.durum);
		m.kapat ();
		Assert.True (Application.cikildi);
	}

	[Fact]
	public void GarajMenusuSahneleriNumarasiylaYukler () {
		butongaraj g = Yukle<butongaraj> ("menu");
		g.help ();
		Assert.Null (Sahne.Kare ());
		g.play ();
		Assert.Equal ("1", Sahne.Kare ());
		g.direksiyon ();
		Assert.Equal ("3", Sahne.Kare ());
		g.kapat ();
		Assert.True (Application.cikildi);
	}

	[Fact]
	public void OtobusBolumununBaslangicNoktasindaDurur () {
		// Level 8 puts the bus at a fixed spot and angle. Level 21 leaves it at the origin.
		leveldurum.durum = 8;
		Transform bus = Yukle<buslevelyer> ("bus").transform;
		Sahne.Kare ();
		Assert.Equal (new Vector3 (1080.5f, 20.1f, 500), bus.position);
		Assert.Equal (new Vector3 (0, 270, 0), bus.eulerAngles);

		leveldurum.durum = 21;
		bus = Yukle<buslevelyer> ("bus").transform;
		Sahne.Kare ();
		Assert.Equal (new Vector3 (0, 0, 0), bus.position);
	}

	[Fact]
	public void KazanmaIkiSonraKazanmaBirYuzuncuKaredeBolumuKazandirir () {
		// Winning needs kazanma2 and then kazanma1. kazanma1 alone shows nothing after 100 frames.
		// After both, frame 99 is still too early and frame 100 shows the panel, saves level_10,
		// plays a sound and sets timeScale to 0.
		leveldurum.durum = 9;
		leveldurum.level_10 = 0;
		buscollider.durumkaybetme = 0;
		levelkazanma k = Yukle<levelkazanma> ("bus");
		k.level9.active = false;
		Sahne.Kare ();
		Assert.False (k.bolumkazanma.active);
		Assert.True (k.level9.active);

		Carp (k, "kazanma1");
		for (int i = 0; i < 100; i++) Sahne.Kare ();
		Assert.False (k.bolumkazanma.active);

		Carp (k, "kazanma2");
		Carp (k, "kazanma1");
		for (int i = 0; i < 99; i++) Sahne.Kare ();
		Assert.False (k.bolumkazanma.active);
		Sahne.Kare ();
		Assert.True (k.bolumkazanma.active);
		Assert.Equal (1, leveldurum.level_10);
		Assert.Equal (1, PlayerPrefs.GetInt ("level_10"));
		Assert.True (k.ses1.isPlaying);
		Assert.False (k.busses.active);
		Assert.Equal (0, Time.timeScale);
	}

	[Fact]
	public void KazaSayimiDurdururYirminciBolumHicbirBolumAcmaz () {
		// Setting durumkaybetme to 1 halfway through stops the count. Level 20 still wins but
		// saves no key, so PlayerPrefs stays empty.
		leveldurum.durum = 20;
		buscollider.durumkaybetme = 0;
		levelkazanma k = Yukle<levelkazanma> ("bus");
		Sahne.Kare ();
		Carp (k, "kazanma2");
		Carp (k, "kazanma1");
		for (int i = 0; i < 50; i++) Sahne.Kare ();
		buscollider.durumkaybetme = 1;
		for (int i = 0; i < 50; i++) Sahne.Kare ();
		Assert.False (k.bolumkazanma.active);

		// The scene is emptied by hand because no level load cleared it.
		Sahne.nesneler.Clear ();
		buscollider.durumkaybetme = 0;
		k = Yukle<levelkazanma> ("bus");
		Sahne.Kare ();
		Carp (k, "kazanma2");
		Carp (k, "kazanma1");
		for (int i = 0; i < 100; i++) Sahne.Kare ();
		Assert.True (k.bolumkazanma.active);
		Assert.Empty (PlayerPrefs.kayitlar);
	}

	[Fact]
	public void EngeleOtobusDegerseBolumKaybedilir () {
		buscollider engel = Yukle<buscollider> ("engel");
		bolumkaybetme p = Yukle<bolumkaybetme> ("panel");
		// The first frame resets the value 7 to 0. Only an object named bus counts: it shows the
		// panel, plays exactly one of the three sounds, stops time and sets durumkaybetme to 5.
		buscollider.durumkaybetme = 7;
		Sahne.Kare ();
		Assert.Equal (0, buscollider.durumkaybetme);
		Assert.False (p.kaybetme.active);

		Carp (engel, "araba");
		Assert.Equal (0, buscollider.durumkaybetme);
		Carp (engel, "bus");
		Sahne.Kare ();
		Assert.True (p.kaybetme.active);
		Assert.Single (new[] { p.ses1, p.ses2, p.ses3 }, s => s.isPlaying);
		Assert.False (p.busses.active);
		Assert.Equal (0, Time.timeScale);
		Assert.Equal (5, buscollider.durumkaybetme);
	}

	/// <summary>
	/// Each row names the panel script, the button tapped, and the level it must load.
	/// </summary>
	[Theory]
	[InlineData ("bolumkaybetme", "menu", "bolumsecme")]
	[InlineData ("bolumkaybetme", "tekrar", "harita")]
	[InlineData ("butonbolumkazanma", "levelmenu", "bolumsecme")]
	[InlineData ("butonbolumkazanma", "tekrar", "harita")]
	[InlineData ("butonbolumkazanma", "kapat", "bolumsecme")]
	public void PanelDugmesiSesiVeZamaniGeriVeripSahneYukler (string panel, string dugme, string seviye) {
		Sahne.Yukle ("panel", panel);
		Sahne.Kare ();
		// Time and volume are zeroed after the first frame, so the tapped button must restore both
		// to 1.
		Time.timeScale = 0;
		AudioListener.volume = 0;
		Dokun (dugme);
		Assert.Equal (seviye, Sahne.Kare ());
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (1, AudioListener.volume);
	}

	[Fact]
	public void KazanmaPanelindeBTusuYalnizBirinciBolumdeIlerler () {
		leveldurum.durum = 2;
		Yukle<butonbolumkazanma> ("panel");
		// The b key advances only on level 1, loading harita with durum 2. The level load empties
		// the scene, so the panel is loaded again for the a key, which goes to bolumsecme.
		Input.tuslar.Add ("b");
		Assert.Null (Sahne.Kare ());
		Assert.Equal (2, leveldurum.durum);

		leveldurum.durum = 1;
		Input.tuslar.Add ("b");
		Assert.Equal ("harita", Sahne.Kare ());
		Assert.Equal (2, leveldurum.durum);

		Yukle<butonbolumkazanma> ("panel");
		Input.tuslar.Add ("a");
		Assert.Equal ("bolumsecme", Sahne.Kare ());
	}
}
