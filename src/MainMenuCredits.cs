using UnityEngine;

/// <summary>The credits screen; its panel stays hidden until Show.</summary>
public class MainMenuCredits : MonoBehaviour {
	public void Show() {
		transform.FindChild("Panel").gameObject.SetActive(true);
	}
}
