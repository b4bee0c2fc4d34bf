/*
 * Confirm-style button whose release plays the common click, then a confirm sound, then runs
 * Action.
 */
using UnityEngine;

public class MainMenuButtonConfirm : MainMenuButtonBase {
   
    protected override void OnMouseUp() {
    	base.OnMouseUp();
    	GameSoundManager.PlayGUIButtonConfirmBack();
    	Action();
    }
    
    protected virtual void Action() {
    	
    }
}
