using UnityEngine;

/// <summary>The quit dialog; its buttons quit the game or close it.</summary>
public class MainMenuDialogQuit : MonoBehaviour {
	public void Show() {
		gameObject.SetActive(true);
	}

	public void Hide() {
		gameObject.SetActive(false);
	}
}
