/*
 * Slot button that starts a new game. On release it selects its slot, sets level 1 to load, loads
 * that slot's data and launches the loading screen found by name in CustomInit.
 */
using UnityEngine;

public class MainMenuButtonNewGame : MainMenuButtonBase {
	int slotNumber;
	
	LoadingScreen loadingScreen;
	
    /// <summary>
    /// Write-only; if nothing sets it before a release, slot 0 is used, since that is the int
    /// default.
    /// </summary>
    public int SlotNumber {
        
        set {slotNumber = value;}
    }
    
	protected override void CustomInit() {
		loadingScreen = (LoadingScreen) GameObject.Find("LoadingScreen").GetComponent("LoadingScreen");
	}

	void FixedUpdate() {
		
	}
   
    protected override void OnMouseUp() {
    	base.OnMouseUp();
    	GameData.CurrentSlot = slotNumber;
    	GameData.LevelToLoad = 1;
    	GameData.LoadGameData();
    	loadingScreen.Launch();
    }
}
