// A test a job, through the program's own start; one class, as the runs share the clock, PlayerPrefs and the console.
using Xunit;

public class StartScreenTests {
	/// <summary>
	/// Runs the whole program again, with the taps as its arguments, while the console is
	/// redirected. It returns only the logged lines that contain the text. Time, PlayerPrefs and
	/// the object list are static, so they carry over from earlier runs.
	/// </summary>
	static string[] Run (string text, params string[] taps)
	{
		TextWriter console = Console.Out, log = new StringWriter ();
		Console.SetOut (log);
		typeof (StartScreenTests).Assembly.EntryPoint.Invoke (null, new object[] { taps });
		Console.SetOut (console);
		return log.ToString ().Split ('\n').Where (line => line.Contains (text)).ToArray ();
	}

	[Fact]
	public void CameraAspectIsFixed () => Assert.Equal (new[] { "camera aspect 0.6" }, Run ("camera"));

	[Fact]
	public void StartButtonPulses ()
	{
		// Index 19 skips "start button scale ", leaving the number from each of the six readings.
		float[] scales = Run ("start button").Select (line => float.Parse (line[19..])).ToArray ();
		Assert.Equal (1f, scales[0]);
		Assert.True (scales.Max () > 1f && scales.Last () < scales.Max ());
		Assert.All (scales, scale => Assert.InRange (scale, 1 / 1.05f, 1.05f));
	}

	[Fact]
	public void SoundSwitchesHold ()
	{
		// " p" matches the "… plays" and "… paused" lines that AudioSource logs.
		Assert.Equal (new[] { "click plays", "music plays" }, Run (" p", "PlayButtonSound", "DisableButtonSound", "PlayButtonSound", "EnableMusicSound"));
		Assert.Equal (new[] { "music plays", "click plays", "music paused" }, Run (" p", "PlayButtonSound", "EnableButtonSound", "DisableMusicSound"));
	}

	[Fact]
	public void BannerIsHiddenUntilShown () => Assert.Equal (new[] { "loaded", "hidden", "shown", "hidden" }, Run ("banner ad-unit-1", "ShowAD", "HideAD").Select (line => line[17..]));

	[Fact]
	public void PlayerSignsInReportsAndSeesLeaderboard ()
	{
		Assert.Contains ("login success", Run ("login"));
		bool reported = false;
		// Runs outside Run, on the instance left by the last run. The stub Social passes
		// localUser.authenticated to the callback, and that is true after Authenticate.
		GoogleIOSUtils.instance.ReportScore (120, success => reported = success);
		Assert.True (reported);
		Assert.Contains ("leaderboard shown", Run ("leaderboard", "ShowLeaderboard"));
	}

	[Fact]
	public void MoreGamesOpensStorePage () => Assert.Equal (2, Run ("open https://play.google.com/store/", "OnMouseDown", "ShowMoreGames").Length);
}
