/*
 * Checks the ad scripts through the lines the ad classes print, captured frame by frame with
 * Cikti. It also checks how the back key chooses between an ad and quitting.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The AdMob and StartApp ads, and the back key.
/// </summary>
public class ReklamTestleri : SahneTesti {
	[Fact]
	public void BannerUsteYuklenirGecisReklamindanSonraKalkar () {
		reklamiki.durum = 0;
		Yukle<reklam> ("reklam");
		Assert.Contains ("banner shown at the top", Cikti (() => Sahne.Kare ()));
		Assert.DoesNotContain ("banner removed", Cikti (() => Sahne.Kare ()));
		// A durum of 1 makes the banner script remove its banner on the next frame.
		reklamiki.durum = 1;
		Assert.Contains ("banner removed", Cikti (() => Sahne.Kare ()));
	}

	[Fact]
	public void GecisReklamiYuklenirYuklenmezGosterilir () {
		reklamiki.durum = 0;
		Yukle<reklamiki> ("reklamiki");
		Assert.Contains ("interstitial shown", Cikti (() => Sahne.Kare ()));
		Assert.Equal (1, reklamiki.durum);
	}

	[Fact]
	public void StartAppBanneriUsteEklenir () {
		Yukle<startappads> ("startappads");
		Assert.Contains ("3D banner shown at the top", Cikti (() => Sahne.Kare ()));
	}

	[Fact]
	public void StartAppTamEkranReklamiGosterirVeSonrakiniYukler () {
		Yukle<startapptamekran> ("startapptamekran");
		Assert.Contains ("full-screen ad shown", Cikti (() => Sahne.Kare ()));
		// After showing an ad the script loads the next one, so a back press is taken.
		Assert.True (StartApp.StartAppWrapper.onBackPressed ("startapptamekran"));
	}

	[Fact]
	public void GeriTusuYalnizReklamYokkenOyundanCikar () {
		Yukle<StartAppBackPlugin> ("geri");
		Sahne.Kare ();
		// The first escape finds an ad loaded and shows it instead of quitting. The second escape
		// finds none loaded and quits.
		Input.tuslar.Add ("escape");
		Assert.Contains ("ad shown for the back press", Cikti (() => Sahne.Kare ()));
		Assert.False (Application.cikildi);
		Input.tuslar.Add ("escape");
		Sahne.Kare ();
		Assert.True (Application.cikildi);
	}
}
