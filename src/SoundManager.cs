/*
 * Keeps on/off flags for button sounds and music in PlayerPrefs, and plays each source only when
 * its flag allows. Awake starts the music if it is saved as enabled.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

	internal static SoundManager instance;

	public AudioSource buttonSound;
	public AudioSource musicSound;

	// Use this for initialization
	void Awake () {
		instance = this;

		if (EnabledMusicSound())
		{
			PlayMusicSound();
		}
	}

	public bool EnabledButtonSound ()
	{
		// Button sound is on unless saved as -1, so an unset key (read as 0) counts as on.
		if (PlayerPrefs.GetInt ("buttonSound") == -1)
		{
			return false;
		} 
		else
		{			
			return true;
		}
	}

	public void EnableButtonSound ()
	{
		PlayerPrefs.SetInt ("buttonSound", 1);		
		PlayButtonSound ();
	}

	public void DisableButtonSound ()
	{
		PlayerPrefs.SetInt ("buttonSound", -1);
	}

	public void PlayButtonSound ()
	{
		if(EnabledButtonSound ())
		{
			buttonSound.Play ();
		}		
	}
		
	public bool EnabledMusicSound ()
	{
		// Music works the other way round: it is on only when Mute holds -1, so an unset key
		// leaves music off.
		if (PlayerPrefs.GetInt ("Mute") != -1)
		{
			return false;
		} 
		else
		{
			return true;
		}
	}

	public void EnableMusicSound ()
	{
		PlayerPrefs.SetInt ("Mute", -1);
		PlayMusicSound ();
	}

	public void DisableMusicSound ()
	{
		PlayerPrefs.SetInt ("Mute", 1);
		musicSound.Pause ();
	}

	public void PlayMusicSound ()
	{
		if (EnabledMusicSound ()) 
		{
			musicSound.Play ();	
		}		
	}
}
