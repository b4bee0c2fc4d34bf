/*
 * Runs the quickmenu button that buys teleport levels for the selected tower's ability. Start
 * caches the menu, ability, stage and sprite, then sets up price display and availability; Update
 * rechecks availability each frame, and a click levels the ability up and records the spend on the
 * tower.
 */
using UnityEngine;

public class TeleportButton : AbilityButton
{
		
		void Start ()
		{					
				effectBuy = transform.FindChild ("EffectBuy").GetComponent<PackedSprite> ();
				priceTag = transform.FindChild ("Pricetag");										
				menu = transform.parent.GetComponent ("Quickmenu") as Quickmenu;
				// Read once from the menu's current selection; later clicks and hovers use this
				// cached ability.
				ability = menu.GetCurrentSelect ().GetComponent ("TeleportAbility") as TeleportAbility;
				stage = GameObject.Find ("Stage").GetComponent<StageBase> ();				
				sprite = GetComponent<PackedSprite> ();
				
				SetRanks ("teleportPriceLevel");
				
				ShowPrice ();
				prefabTooltip = Resources.Load ("Prefabs/GUI/TooltipTower", typeof(Transform)) as Transform;
				
				// Level 0 checks against "teleportPrice", any higher level against
				// "teleportPriceLevel".
				if (ability.GetLevel () >= 1) {
						CheckAvailable ("teleportPriceLevel");
				} else {
						CheckAvailable ("teleportPrice");
				}									
				
				DisableMaxLevelPricetag ();
				
		}
		
		void Update ()
		{
				base.Update ();
		
				if (ability.GetLevel () >= 1) {
						CheckAvailable ("teleportPriceLevel");
				} else {
						CheckAvailable ("teleportPrice");
				}	
		}


		protected override void OnClick ()
		{
				if (!ability.IsMaxLevel () && available) {								
						PlayEffectBuy ();
	
						ability.LevelUp ();
						// The same price is recorded on the selected tower's TowerBase after the
						// level up.
						menu.GetCurrentSelect ().GetComponent<TowerBase> ().SetSpent (price);
						SetRanks ("teleportPriceLevel");
			
						GameSoundManager.PlayMageArcaneTeleportTaunt ();			
			
						HideTooltip ();
						// At level 3 no tooltip is reopened, matching OnMouseEnter.
						if (ability.GetLevel () != 3) {
								ShowTooltip ("Teleport", ability.GetLevel ());	
						}
												
						DisableMaxLevelPricetag ();
				}
		}
		
		
		/// <summary>
		/// Empty override, so a missed click does nothing for this button.
		/// </summary>
		protected override void MissClick ()
		{
		}
		
		void OnMouseEnter ()
		{
				if (available) {
						// The glow is only created when available; OnMouseExit removes it through
						// DestroyGlow.
						glow = Instantiate (glowPrefab, transform.position, Quaternion.identity) as Transform;			
						glow.parent = transform;
				}
				
				if (ability.GetLevel () != 3) {				
						ShowTooltip ("Teleport", ability.GetLevel ());	
				}						
		}
		
		void OnMouseExit ()
		{
				DestroyGlow ();
				HideTooltip ();						
		}
}
