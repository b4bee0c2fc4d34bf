/*
 * Quick-menu button that builds a level-one archer tower on the terrain currently selected in the
 * menu, but only while the stage's gold covers its price. Hovering shows a glow (only when
 * affordable), a tooltip and a range ghost. Clicking builds the tower, hides the menu and removes
 * those hover objects.
 */
using UnityEngine;

class ArcherTowerButton : TowerButton {

	// Use this for initialization
	void Start () {
		menu = transform.parent.GetComponent( "Quickmenu" ) as Quickmenu;
		sprite = GetComponent<PackedSprite>();
		stage = GameObject.Find( "Stage" ).GetComponent<StageBase>();

		ShowPrice();
		// The same price key is passed to CheckAvailable here and again each frame in Update.
		available = stage.GetGold() >= GameSettings.GetTowerPrice("ArcherLvl1");
		CheckAvailable("ArcherLvl1");

		prefabTooltip = Resources.Load( "Prefabs/GUI/TooltipTower", typeof(Transform )) as Transform;
	}

	void Awake() {
	}

	void Update() {
		base.Update();
		CheckAvailable("ArcherLvl1");
	}

	#region Clicks

	protected override void OnClick() {
		if ( available ) {
			( menu.GetCurrentSelect() as BuildTerrainClickable ).BuildArcher();
		    menu.Hide();

			if ( glow != null ) {
				Destroy( glow.gameObject );
				glow = null;
			}

			if ( tooltip != null ) {
				Destroy( tooltip.gameObject );
			}

			if (ghost != null) {
				Destroy(ghost.gameObject);
			}
		}
	}

	public Transform ghostPrefab;
	private Transform ghost;
	private void ShowGhost() {
		if ( menu == null || menu.GetCurrentSelect() == null)
			return;
		
		Vector3 pos = menu.GetCurrentSelect().transform.position;
		// Places the ghost 25 units above the selected terrain, at a fixed z of -800.
		Vector3 newPos = new Vector3(pos.x, pos.y+25, -800.0f);
		
		ghost = Instantiate (ghostPrefab, newPos, transform.rotation) as Transform;
		ghost.GetComponent<TowerGhost>().SetRange(GameSettings.GetTowerSetting("archer_level1", "range"));
	}
	#endregion

	#region MouseOver

	protected void OnMouseEnter() {
		if ( available ) {
			glow = Instantiate (
					   glowPrefab,
					   transform.position + new Vector3(0,0,1),
					   Quaternion.identity
					   ) as Transform;
			glow.parent = transform;
		}

		ShowTooltip("ArcherLvl1", 0);
		ShowGhost();
	}
	
	protected void OnMouseExit() {
		DestroyGlow();
		// The ghost reference is kept after Destroy, and Unity's equality then reports it as null.
		if (ghost != null)
			Destroy(ghost.gameObject);

		if ( tooltip != null ) {
			Destroy( tooltip.gameObject );
		}
	}

	#endregion

	protected override void MissClick() {
	}
}
