/*
 * Shared behaviour for main menu buttons. Start caches the sprite and the parent MainMenu, then
 * calls CustomInit so subclasses can fetch their own references. The mouse handlers then drive the
 * over, click and static animations.
 */
using UnityEngine;

public class MainMenuButtonBase : MonoBehaviour {
	protected PackedSprite sprite;
	protected MainMenu menu;
	
	protected void Start() {
		sprite = (PackedSprite) GetComponent ("PackedSprite");
		menu = (MainMenu) (transform.parent.GetComponent ("MainMenu"));
		// Runs after sprite and menu are set, so overrides may use either.
		CustomInit();
	}
	
	protected virtual void CustomInit() {
		
	}
	
	void FixedUpdate() {
		
	}
   
   	protected virtual void OnMouseEnter() {
   		sprite.PlayAnim("over");
    }
 
    protected virtual void OnMouseExit() {
    	sprite.RevertToStatic();
    }
 
    protected virtual void OnMouseDown() {
    	sprite.PlayAnim("click");
    }
    
    protected virtual void OnMouseUp() {
    	sprite.PlayAnim("over");
   		GameSoundManager.PlayGUIButtonCommon();
    }
}
