/*
 * Delete-slot dialog button whose action hides the parent MainMenuDialogDeleteSlot without
 * deleting anything.
 */
using UnityEngine;

public class MainMenuButtonDeleteNo : MainMenuButtonConfirm {
	MainMenuDialogDeleteSlot dialogDelete;
	
	/// <summary>
	/// Caches the sprite the inherited mouse handlers need and the dialog that Action hides.
	/// </summary>
	void Start() {
		sprite = (PackedSprite) GetComponent ("PackedSprite");
		dialogDelete = (MainMenuDialogDeleteSlot) (transform.parent.GetComponent ("MainMenuDialogDeleteSlot"));
	}

	void FixedUpdate() {
		
	}
   
    protected override void Action() {
    	dialogDelete.Hide();
    }
}
