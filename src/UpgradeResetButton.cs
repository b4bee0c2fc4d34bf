/*
 * Makes a clickable button that resets the upgrade screen and plays a GUI sound, shows a hover
 * animation, and can be switched off and dimmed.
 */
using UnityEngine;

public class UpgradeResetButton : MonoBehaviour {
	private PackedSprite sprite;
	private UpgradeScreen upgradeScreen;

	// Use this for initialization
	void Start () {
		this.upgradeScreen = GameObject.Find("Upgrade Screen").GetComponent<UpgradeScreen>() as UpgradeScreen;
		this.sprite = this.GetComponent <PackedSprite>();
	}
	
	/// <summary>
	/// Awake runs before any Start, so these lookups are ready even if another script calls Enable
	/// or Disable first.
	/// </summary>
	void Awake () {
		this.upgradeScreen = GameObject.Find("Upgrade Screen").GetComponent<UpgradeScreen>() as UpgradeScreen;
		this.sprite = this.GetComponent <PackedSprite>();
	}
	
	void FixedUpdate () {
	
	}
	
	void OnMouseEnter() {
		this.sprite.PlayAnim("over");	
	}
	
	void OnMouseExit() {
		this.sprite.RevertToStatic();	
	}
	
	void OnMouseDown() {
		this.upgradeScreen.Reset();
		GameSoundManager.PlayGUIButtonCommon();
	}
	
	public void Enable() {
		this.collider.enabled = true;
		this.sprite.SetColor(new Color(1.0f, 1.0f, 1.0f, 1.0f));
	}
	
	public void Disable() {
		// Turning off the collider stops OnMouse events, so the button cannot be clicked; alpha
		// 0.3 dims it.
		this.collider.enabled = false;
		this.sprite.SetColor(new Color(1.0f, 1.0f, 1.0f, 0.3f));
	}
}
