/*
 * A quick-menu button that builds a level-one barrack. At start it finds the parent Quickmenu and
 * the Stage's StageBase, then re-checks affordability every frame. Hovering shows a glow (only
 * when affordable), a tooltip and a range ghost over the menu's selected spot. Clicking while
 * affordable builds there, hides the menu and removes those hover objects.
 */
using UnityEngine;

public class BarrackTowerButton : TowerButton {
	public Transform ghostPrefab;
	private Transform ghost;
	
	public BarrackTowerButton(){
	}
	
	void Start (){
		menu = transform.parent.GetComponent("Quickmenu") as Quickmenu;
		sprite = GetComponent<PackedSprite>();
		stage = GameObject.Find("Stage").GetComponent<StageBase>();
		ShowPrice();
		// Affordable when current gold is at least the BarrackLvl1 price.
		available = stage.GetGold() >= GameSettings.GetTowerPrice("BarrackLvl1");
		
		CheckAvailable("BarrackLvl1");
		
		prefabTooltip = Resources.Load("Prefabs/GUI/TooltipTower", typeof(Transform)) as Transform;
	}
	
	void Awake(){		
	}
	
	new void  Update (){
		base.Update();
		CheckAvailable("BarrackLvl1");		
	}
	
	void  ShowGhost(){
		if(menu == null || menu.GetCurrentSelect() == null)
			return;
		
		Vector3 position = menu.GetCurrentSelect().transform.position;
		// The ghost sits 25 units above the selected spot at z -800; a spot at (100, 40) gives
		// (100, 65, -800).
		Vector3 pos = new Vector3(position.x, position.y + 25.0f, -800.0f);
		ghost = Instantiate(ghostPrefab, pos, transform.rotation) as Transform;
		ghost.GetComponent<TowerGhost>().SetRange(GameSettings.GetTowerSetting("barrack_level1", "rangeRally"));
	}
	
	protected override void  OnClick (){
		if(available) {
			((BuildTerrainClickable)menu.GetCurrentSelect()).BuildBarrack();
			menu.Hide();

			if(glow != null) {
				Destroy(glow.gameObject);
				glow = null;
			}
			
			if(tooltip != null) {
				Destroy(tooltip.gameObject);
			}
			
			if(ghost != null) {
				Destroy(ghost.gameObject);
			}
		}		
	}
	
	protected void  OnMouseEnter (){
		if(available) {
			glow = Instantiate(glowPrefab,transform.position+new Vector3(0,0,1), Quaternion.identity) as Transform;
			glow.parent = transform;
		}
		
		ShowTooltip("BarrackLvl1", 0);		
		ShowGhost();
	}
	
	protected void OnMouseExit (){
		DestroyGlow();
		
		if(ghost != null) {
			Destroy(ghost.gameObject);
		}

		if(tooltip != null) {
			Destroy(tooltip.gameObject);
		}
	}
	
	protected override void  MissClick (){
	}
}
