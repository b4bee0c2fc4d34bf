/*
 * Menu button that builds a level-one mage tower on the menu's selected spot when the stage has
 * enough gold. Hovering shows a glow (only when affordable), a tooltip and a range ghost, and
 * leaving the button or building removes them again.
 */
using UnityEngine;

class MageTowerButton : TowerButton {
  public Transform ghostPrefab;
  private Transform ghost;

  void Start () {
    menu = (transform.parent.GetComponent("Quickmenu") as Quickmenu);
    sprite = GetComponent<PackedSprite>();

    stage = GameObject.Find("Stage").GetComponent<StageBase>();
    ShowPrice();

    stage = GameObject.Find("Stage").GetComponent<StageBase>();

    available = stage.GetGold() >= GameSettings.GetTowerPrice("MageLvl1");

    CheckAvailable("MageLvl1");

    prefabTooltip = Resources.Load("Prefabs/GUI/TooltipTower", typeof(Transform)) as Transform;
  }

  void Awake(){
  }

  void Update(){
    base.Update();
    // Availability is rechecked every frame so the button follows gold changes while the menu
    // stays open.
    CheckAvailable("MageLvl1");
  }

  protected override void OnClick () {
    if(available){
      (menu.GetCurrentSelect() as BuildTerrainClickable).BuildMage();
      menu.Hide();

      if(glow != null){
        Destroy(glow.gameObject);
        glow = null;
      }

      if(tooltip != null){
        Destroy(tooltip.gameObject);
      }

      if(ghost != null){
        Destroy(ghost.gameObject);
      }
    }
  }

  private void ShowGhost() {
    if(menu == null || menu.GetCurrentSelect() == null)
      return;

    Vector3 position = menu.GetCurrentSelect().transform.position;
    // For example, a selection at (100, 40) puts the ghost at (100, 55, -800).
    Vector3 ghostPos = new Vector3(position.x, position.y + 15, -800.0f);

    ghost = (Instantiate(ghostPrefab, ghostPos, transform.rotation) as Transform);
    // The range comes from the "mage_level1" settings entry, a different key from the "MageLvl1"
    // price key.
    ghost.GetComponent<TowerGhost>().SetRange(GameSettings.GetTowerSetting("mage_level1", "range"));
  }

  protected void OnMouseEnter () {
    if(available == true){
      glow = (Instantiate(glowPrefab, transform.position + new Vector3(0, 0, 1.0f), Quaternion.identity) as Transform);
      // Parenting keeps the glow attached to the button as it moves.
      glow.parent = transform;
    }

    ShowTooltip("MageLvl1", 0);
    ShowGhost();
  }

  protected void OnMouseExit () {
    DestroyGlow();

    if(ghost != null){
      Destroy(ghost.gameObject);
    }

    if(tooltip != null){
      Destroy(tooltip.gameObject);
    }
  }

  protected override void MissClick () {
  }
}
