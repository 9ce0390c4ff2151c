// Stand-in for the StartApp SDK (StartApp.StartAppWrapper), an ad service that can't be reached here: no
// network, a load succeeds at once, and each ad shown prints one line of what a player would see.
namespace StartApp
{
	public static class StartAppWrapper {
		public enum BannerType { THREED }
		public enum BannerPosition { TOP }

		static bool yuklu;

		public static void loadAd () { yuklu = true; }

		public static void showAd () {
			if (!yuklu) return;
			yuklu = false;
			System.Console.WriteLine ("[StartApp] full-screen ad shown");
		}

		public static void addBanner (BannerType type, BannerPosition position) {
			System.Console.WriteLine ("[StartApp] 3D banner shown at the top");
		}

		/// <summary>
		/// Shows a loaded ad for the back press and takes it; with none loaded the press is left to the game.
		/// </summary>
		public static bool onBackPressed (string gameObjectName) {
			if (!yuklu) return false;
			yuklu = false;
			System.Console.WriteLine ("[StartApp] ad shown for the back press");
			return true;
		}
	}
}
