using UnityEngine;

/// <summary>
/// The main menu: switches between its start screen (the save slots) and its options screen, plays
/// the menu music, and hands each slot's new-game button its slot number.
/// </summary>
public class MainMenu : MonoBehaviour {
	private Transform screenStart;
	private Transform screenOptions;
	private AudioSource music;

	void Awake() {
		screenStart = transform.FindChild("ScreenStart");
		screenOptions = transform.FindChild("Options");
		music = transform.FindChild("Music").GetComponent<AudioSource>();
		int slot = 1;
		foreach (Transform child in screenStart) {
			MainMenuButtonNewGame newGame = child.GetComponent<MainMenuButtonNewGame>();
			if (newGame != null) newGame.SlotNumber = slot++;
		}
	}

	void Start() {
		SetMusicVol();
		music.Play();
	}

	public void ShowMenuStart() {
		screenOptions.gameObject.SetActive(false);
		screenStart.gameObject.SetActive(true);
	}

	public void ShowMenuOptions() {
		screenStart.gameObject.SetActive(false);
		screenOptions.gameObject.SetActive(true);
	}

	public void SetMusicVol() {
		music.volume = GameSoundManager.GetVolumeMusic();
		Debug.Log("music volume: " + music.volume.ToString("0.##"));
	}
}
