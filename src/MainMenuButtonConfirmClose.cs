/*
 * Dialog button whose action hides the parent MainMenuDialogQuit.
 */
using UnityEngine;

public class MainMenuButtonConfirmClose : MainMenuButtonConfirm {
	MainMenuDialogQuit dialogQuit;
	
	/// <summary>
	/// Awake fetches the dialog before any Start or click can reach Action.
	/// </summary>
	void Awake() {
		dialogQuit = (MainMenuDialogQuit) (transform.parent.GetComponent ("MainMenuDialogQuit"));
	}

	void FixedUpdate() {
		
	}
   
    protected override void Action() {
    	dialogQuit.Hide();
    }
}
