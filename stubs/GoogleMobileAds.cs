// Stand-in for the AdMob SDK (GoogleMobileAds.Api), an ad service that can't be reached here: no network,
// a load succeeds at once, and each ad prints one line of what a player would see.
namespace GoogleMobileAds.Api
{
	public class AdRequest {
		public class Builder {
			public AdRequest Build () { return new AdRequest (); }
		}
	}

	public class AdSize {
		public static readonly AdSize SmartBanner = new AdSize ();
	}

	public enum AdPosition { Top }

	public class BannerView {
		readonly AdPosition yer;
		bool gorunuyor;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position) { yer = position; }

		public void LoadAd (AdRequest request) {
			gorunuyor = true;
			System.Console.WriteLine ("[AdMob] banner shown at the " + yer.ToString ().ToLowerInvariant ());
		}

		public void Destroy () {
			if (!gorunuyor) return;
			gorunuyor = false;
			System.Console.WriteLine ("[AdMob] banner removed");
		}

		public override string ToString () { return gorunuyor ? "banner shown" : "no banner"; }
	}

	public class InterstitialAd {
		bool yuklu;

		public InterstitialAd (string adUnitId) { }

		public void LoadAd (AdRequest request) { yuklu = true; }

		public bool IsLoaded () { return yuklu; }

		public void Show () {
			if (!yuklu) return;
			yuklu = false;
			System.Console.WriteLine ("[AdMob] interstitial shown");
		}

		public void Destroy () { yuklu = false; }

		public override string ToString () { return yuklu ? "interstitial loaded" : "no interstitial loaded"; }
	}
}
