using UnityEngine;

/// <summary>
/// The stage-select panel of one stage: chooses the game mode the stage is played in. Heroic
/// opens once the stage is won in campaign; until then its button shows locked.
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

	public void SetupHeroic() {
		GameData.LevelToLoad = stage;
		Debug.Log("stage select: stage " + stage + " heroic");
	}
}
