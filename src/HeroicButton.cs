/*
 * Heroic-mode toggle on the stage select screen. While the sprite's current animation is "locked",
 * hovering only shows or hides a tip and clicks do nothing. Otherwise, hover feedback plays unless
 * heroic mode is already active, and a click switches the parent StageSelect into heroic mode.
 * Start must run before any mouse event, since every handler reads the cached sprite.
 */
using UnityEngine;

public class HeroicButton : MonoBehaviour {
	private PackedSprite sprite;
	private StageSelect stageSelect;
	private Transform tip;
	
	void Start() {
		sprite = (PackedSprite) GetComponent ("PackedSprite");
		stageSelect = (StageSelect) (transform.parent.GetComponent ("StageSelect"));
		// The tip starts hidden and appears only while the pointer is over a locked button.
		tip = transform.FindChild ("HeroicTip");
		tip.gameObject.SetActive(false);
	}
	
	void FixedUpdate() {
	}
   
   	void OnMouseEnter() {
   		if (sprite.GetCurAnim().name == "locked") {
   			tip.gameObject.SetActive(true);
   		} else if (GameData.GetGameMode() != Constants.gameMode.GAME_MODE_HEROIC) {
	        sprite.PlayAnim("over");
	        GameSoundManager.PlayGUIQuickMenuOver();
        }
    }
 
    void OnMouseExit() {
    	if (sprite.GetCurAnim().name == "locked") {
   			tip.gameObject.SetActive(false);
   		} else if (GameData.GetGameMode() != Constants.gameMode.GAME_MODE_HEROIC) {
	        sprite.PlayAnim("off");
	    }
    }
 
    void OnMouseDown() {
    	if (sprite.GetCurAnim().name == "locked") return;
    
    	if (GameData.GetGameMode() != Constants.gameMode.GAME_MODE_HEROIC) {
	    	stageSelect.SetGameMode(Constants.gameMode.GAME_MODE_HEROIC);
	    	stageSelect.SetupHeroic();
	    	// Once heroic mode is chosen the sprite returns to its static frame, and later hovers
	    	// skip the over animation while the mode stays heroic.
	    	sprite.RevertToStatic();
	    	GameSoundManager.PlayGUIButtonCommon();
	    }
    }
    
    public PackedSprite Sprite
    {
    	get { return (sprite); }
    }
   
}
