// Plain stand-ins for Google Mobile Ads and Play Games: no ad is fetched, and Activate starts a new local user.
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public enum AdSize { Banner }
	public enum AdPosition { Bottom }

	public class AdRequest {
		public class Builder {
			public AdRequest Build () => new AdRequest ();
		}
	}

	public class BannerView (string adUnitId, AdSize size, AdPosition position) {
		public void LoadAd (AdRequest request) => Debug.Log ("banner " + adUnitId + " loaded");
		public void Show () => Debug.Log ("banner " + adUnitId + " shown");
		public void Hide () => Debug.Log ("banner " + adUnitId + " hidden");
		public void Destroy () { }
	}
}

namespace GooglePlayGames
{
	public class PlayGamesPlatform {
		public static void Activate ()
		{
			Debug.Log ("Play Games active");
			Social.localUser = new ();
		}
	}
}
