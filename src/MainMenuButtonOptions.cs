/*
 * Main menu button whose release plays the click sounds and asks the parent MainMenu to show the
 * options menu.
 */
using UnityEngine;

public class MainMenuButtonOptions : MainMenuButtonBase {

	void FixedUpdate() {
		
	}
   
    protected override void OnMouseUp() {
    	base.OnMouseUp();
   		GameSoundManager.PlayGUIButtonCommon();
    	menu.ShowMenuOptions();   	
    }
}
