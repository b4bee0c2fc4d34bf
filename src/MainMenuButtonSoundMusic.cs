/*
 * Music volume slider handle. CustomInit reads the current music volume and places the handle.
 * SetVolAndScale keeps the BarMusic fill, the stored volume and the menu's music in step.
 */
using UnityEngine;

public class MainMenuButtonSoundMusic : MainMenuButtonSound {
	
	protected override void CustomInit() {
		// The MainMenu sits on the grandparent; this replaces whatever Start found on the parent.
		menu = (MainMenu) transform.parent.parent.GetComponent ("MainMenu");
		bar = transform.parent.FindChild("BarMusic");
    	percentage = GameSoundManager.GetVolumeMusic();
    	// Maps 0..1 onto x from -134 to 134, so 0.5 gives 0; z is fixed at -2.
    	transform.localPosition = new Vector3(Mathf.Round(percentage*268-134), transform.localPosition.y, -2);
    	base.CustomInit();
	}

	void FixedUpdate() {
		
	}

	protected override void SetVolAndScale() {
		bar.transform.localScale = new Vector3(percentage, 1, 1);
    	GameSoundManager.SetVolumeMusic(percentage);
    	menu.SetMusicVol();
	}
}
