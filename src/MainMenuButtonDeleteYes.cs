/*
 * Delete-slot dialog button whose action tells the parent MainMenuDialogDeleteSlot to delete its
 * slot.
 */
using UnityEngine;

public class MainMenuButtonDeleteYes : MainMenuButtonConfirm {
	MainMenuDialogDeleteSlot dialogDelete;
	
	/// <summary>
	/// Caches the sprite the inherited mouse handlers need and the parent delete dialog.
	/// </summary>
	void Start() {
		sprite = (PackedSprite) GetComponent ("PackedSprite");
		dialogDelete = (MainMenuDialogDeleteSlot) (transform.parent.GetComponent ("MainMenuDialogDeleteSlot"));
	}
	
	void FixedUpdate() {
		
	}
   
    protected override void Action() {
      	((MainMenuDialogDeleteSlot) (transform.parent.GetComponent ("MainMenuDialogDeleteSlot"))).DeleteSlot();
    }
}
