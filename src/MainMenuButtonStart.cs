/*
 * Main menu button whose release plays the click sounds and asks the parent MainMenu to show the
 * start menu.
 */
using UnityEngine;

public class MainMenuButtonStart : MainMenuButtonBase {

	void FixedUpdate() {
		
	}
   
    protected override void OnMouseUp() {
    	base.OnMouseUp();
   		GameSoundManager.PlayGUIButtonCommon();
    	menu.ShowMenuStart();   	
    }
}
