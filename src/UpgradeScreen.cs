using UnityEngine;

/// <summary>
/// The upgrade screen: the bought upgrades and the points left. Reset undoes the upgrades and gives
/// their points back; the reset button is enabled only while there is something to reset.
/// </summary>
public class UpgradeScreen : MonoBehaviour {
	private UpgradeResetButton resetButton;

	void Start() {
		resetButton = transform.FindChild("ResetButton").GetComponent<UpgradeResetButton>();
		if (GameData.Upgrades == "") {
			resetButton.Disable();
		} else {
			resetButton.Enable();
		}
	}

	public void Reset() {
		int points = GameData.Points;
		foreach (string upgrade in GameData.Upgrades.Split(',')) {
			if (upgrade != "") points += int.Parse(upgrade.Split(':')[1]);
		}
		GameData.Points = points;
		GameData.Upgrades = "";
		GameData.SaveGameData();
		Debug.Log("upgrades: reset, " + points + " points");
		resetButton.Disable();
	}
}
