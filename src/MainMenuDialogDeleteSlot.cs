using UnityEngine;

/// <summary>Asks whether to delete a slot's saved game; opens only for a slot that holds one.</summary>
public class MainMenuDialogDeleteSlot : MonoBehaviour {
	private int slot;

	public void Show(int slotNumber) {
		if (!GameData.HasSave(slotNumber)) {
			Debug.Log("save: slot " + slotNumber + " holds no save");
			return;
		}
		slot = slotNumber;
		gameObject.SetActive(true);
	}

	public void DeleteSlot() {
		GameData.DeleteSlot(slot);
		Hide();
	}

	public void Hide() {
		gameObject.SetActive(false);
	}
}
