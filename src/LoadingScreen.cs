using UnityEngine;

/// <summary>Loads the scene of the level to load.</summary>
public class LoadingScreen : MonoBehaviour {
	public void Launch() {
		Debug.Log("loading: Stage" + GameData.LevelToLoad);
		Application.LoadLevel("Stage" + GameData.LevelToLoad);
	}
}
