using UnityEngine;

/// <summary>
/// The stage-select panel of one stage: chooses the game mode the stage is played in, and plays
/// it. Heroic opens once the stage is won in campaign; until then its button shows locked.
/// </summary>
public class StageSelect : MonoBehaviour {
	public int stage = 1;

	void Start() {
		GameData.SetGameMode(Constants.gameMode.GAME_MODE_CAMPAIGN);
		if (!GameData.IsStageCompleted(stage)) {
			transform.FindChild("HeroicButton").GetComponent<PackedSprite>().PlayAnim("locked");
		}
	}

	public void SetGameMode(Constants.gameMode m) {
		GameData.SetGameMode(m);
	}

	public void Play() {
		GameData.LevelToLoad = stage;
		Application.LoadLevel("Stage" + stage);
	}

	public void SetupHeroic() {
		GameData.LevelToLoad = stage;
		Debug.Log("stage select: stage " + stage + " heroic");
	}
}

/// <summary>A button of the stage-select panel: play the stage, or choose the campaign or iron mode.</summary>
public class StageSelectButton : MonoBehaviour {
	public string action;

	void OnMouseDown() {
		StageSelect stageSelect = transform.parent.GetComponent<StageSelect>();
		if (action == "play") {
			stageSelect.Play();
		} else {
			stageSelect.SetGameMode(action == "iron" ? Constants.gameMode.GAME_MODE_IRON : Constants.gameMode.GAME_MODE_CAMPAIGN);
		}
		GameSoundManager.PlayGUIButtonCommon();
	}
}
