/*
 * Shows a bottom AdMob banner on demand, signs the player into Google Play Games, reports scores
 * to one leaderboard and opens its UI, signing in first when needed. Awake publishes the component
 * through the static instance, and the banner exists only once Start has run.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.SocialPlatforms;

public class GoogleIOSUtils : MonoBehaviour {

	internal BannerView bannerView;
	public string googleAdId;
	public string leaderboardId;

	public static GoogleIOSUtils instance;

	void Awake ()
	{
		instance = this;
	}

	// Use this for initialization
	void Start () 
	{	
		// The banner is created, loaded and left hidden here. ShowAD, HideAD and OnDestroy depend
		// on it already existing.
		RequestAdmobBanner();

		GooglePlayGames.PlayGamesPlatform.Activate ();
		if (!Social.localUser.authenticated) 
		{		
			Social.localUser.Authenticate ((bool success) => {
				if (success)
					Debug.Log ("login success");
				else
					Debug.Log("login failed");
			});
		}
	}

	internal void ReportScore(int score, System.Action<bool> reported)
	{
		Social.ReportScore (score, leaderboardId, reported);
	}

	public void ShowLeaderboard ()
	{
		if (Social.localUser.authenticated) 
		{
			Social.ShowLeaderboardUI ();
		} 
		else 
		{
			// When not signed in, authenticate first and open the leaderboard only on success.
			Social.localUser.Authenticate ((bool success) =>
			{
				if (success)	
				{
					Debug.Log ("login success");
					Social.ShowLeaderboardUI ();
				}
				else
					Debug.Log ("login failed");
			});
		}		
	}

	public void ShowMoreGames()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=MivoRio");
	}

	private void RequestAdmobBanner()
	{
		bannerView = new BannerView (googleAdId, AdSize.Banner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd (request);
		bannerView.Hide ();
	}

	public void ShowAD ()
	{
		bannerView.Show ();
	}

	public void HideAD ()
	{
		bannerView.Hide ();
	}

	void OnDestroy ()
	{
		bannerView.Destroy ();
	}
}
