/*
 * Main menu button that opens the credits screen on release. CustomInit finds that screen by the
 * object name "ScreenCredits".
 */
using UnityEngine;

public class MainMenuButtonCredits : MainMenuButtonBase {
	MainMenuCredits screenCredits;
	
	protected override void CustomInit() {
		screenCredits = (MainMenuCredits) GameObject.Find("ScreenCredits").GetComponent("MainMenuCredits");
	}

	void FixedUpdate() {
		
	}
   
    protected override void OnMouseUp() {
    	base.OnMouseUp();
   		GameSoundManager.PlayGUIButtonCommon();
    	screenCredits.Show();   	
    }
}
