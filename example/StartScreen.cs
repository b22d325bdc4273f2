// The start, doing Unity's part: builds the screen, runs three seconds of frames, then passes on each tap.
using UnityEngine;

// Builds five game objects, attaches the camera, sound, Google and button components and gives
// them their audio sources and ids. It then sends Awake and then Start to every component, and
// steps thirty frames. Each command-line argument is then sent as a method name to every object in
// turn.
GameObject screen = new ("screen"), click = new ("click"), music = new ("music");
GameObject start = new ("start"), moreGames = new ("more games");
screen.AddComponent<Camera> ();
screen.AddComponent<ScreenAdaptation> ();
SoundManager sound = screen.AddComponent<SoundManager> ();
sound.buttonSound = click.AddComponent<AudioSource> ();
sound.musicSound = music.AddComponent<AudioSource> ();
GoogleIOSUtils google = screen.AddComponent<GoogleIOSUtils> ();
google.googleAdId = "ad-unit-1";
google.leaderboardId = "leaderboard-1";
start.AddComponent<StartButton> ();
moreGames.AddComponent<MoreGamesButton> ();
GameObject[] scene = { screen, click, music, start, moreGames };

// A method that a component lacks is skipped, so one tap name can reach whichever objects
// implement it.
void Send (string method)
{
	foreach (GameObject gameObject in scene)
		gameObject.SendMessage (method);
}

Send ("Awake");
Send ("Start");
// Thirty steps of 0.1 s make three seconds. Logging on every fifth frame gives six scale readings,
// at 0.5 s intervals, which the tests parse.
for (int frame = 1; frame <= 30; frame++)
{
	Engine.Step (0.1f);
	if (frame % 5 == 0)
		Debug.Log ("start button scale " + start.transform.localScale.X);
}
foreach (string tap in args)
	Send (tap);
