/*
 * Confirm button whose action quits the application once the release sounds have started.
 */
using UnityEngine;

public class MainMenuButtonConfirmQuit : MainMenuButtonConfirm {
	
	void FixedUpdate() {
		
	}
   
    protected override void Action() {
      	Application.Quit();
    }
}
