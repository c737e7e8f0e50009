/*
 * Switches between two audio mixer snapshots and shows a matching button sprite. The choice is
 * saved in PlayerPrefs under "MUTE", where 0 means sound on and 1 means muted.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

public class Camera_Music : MonoBehaviour {

	public AudioMixerSnapshot nomar, Mute;
	private int isMute;
	public Sprite spriteNomar;
	public Sprite spriteMute;
	public Image musicImage;
	
	// Use this for initialization
	void Start () {

		// A missing key reads as 0, so a first run starts with sound on; stored values other than
		// 0 or 1 change nothing.
		isMute = PlayerPrefs.GetInt ("MUTE");

		if (isMute == 0) {

			musicImage.sprite = spriteNomar;
			nomar.TransitionTo (0.01f);
		}

		if (isMute == 1) {

			musicImage.sprite = spriteMute;
			Mute.TransitionTo (0.01f);
			
		}
	}
	
	public void OnMusic()
	{
		if (isMute == 0) {
			Mute.TransitionTo (0.01f);
			musicImage.sprite = spriteMute;

			isMute = 1;
			PlayerPrefs.SetInt ("MUTE", isMute);
			// Save writes the setting to disk right away.
			PlayerPrefs.Save ();
		} else if (isMute == 1) {
			nomar.TransitionTo (0.01f);
			musicImage.sprite = spriteNomar;

			isMute = 0;
			PlayerPrefs.SetInt ("MUTE", isMute);
			PlayerPrefs.Save ();

		}
	}

}
