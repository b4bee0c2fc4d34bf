using UnityEngine;

/// <summary>
/// Opens a menu dialog: the quit dialog, or the delete dialog for this button's slot.
/// </summary>
public class MainMenuButtonDialog : MainMenuButtonBase {
	public GameObject dialog;
	public int slot;

	protected override void OnMouseUp() {
		base.OnMouseUp();
		MainMenuDialogDeleteSlot deleteSlot = dialog.GetComponent<MainMenuDialogDeleteSlot>();
		if (deleteSlot != null) {
			deleteSlot.Show(slot);
		} else {
			dialog.GetComponent<MainMenuDialogQuit>().Show();
		}
	}
}
