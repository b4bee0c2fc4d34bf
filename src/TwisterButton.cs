/*
 * A quick-menu button that buys a twister ability on the selected barbarian barracks tower and
 * then upgrades it up to level 3. Start takes the tower from the menu's current selection and
 * loads shared references. Every frame, Update rechecks availability, using the base price key
 * while the twister is unowned and the upgrade key once it is owned. OnClick levels the tower up
 * only when available, then records the spend and refreshes the rank display, price, tooltip and
 * price tag. SetRanks turns the tower's twister level and availability into three rank sprites and
 * the current price.
 */
using UnityEngine;

public class TwisterButton : AbilityButton
{
    private BarrackBarbarianTower tower;

    // Use this for initialization
    private void Start()
    {
        effectBuy = base.transform.FindChild("EffectBuy").GetComponent<PackedSprite>();
        priceTag = base.transform.FindChild("Pricetag");
        menu = base.transform.parent.GetComponent("Quickmenu") as Quickmenu;

        // This depends on menu being assigned on the line above. The tower reference is fixed here
        // and used by every later method.
        tower = (menu.GetCurrentSelect() as Transform).GetComponent<BarrackBarbarianTower>();
        stage = GameObject.Find("Stage").GetComponent<StageBase>();
        sprite = GetComponent<PackedSprite>();
        // SetRanks sets price before ShowPrice reads it. At level 0 it ignores the key passed here
        // and uses "twisterPrice" instead.
        SetRanks("twisterPriceLevel");
        ShowPrice();
        prefabTooltip = Resources.Load("Prefabs/GUI/TooltipTower", typeof(Transform)) as Transform;

        //Fix for twister being unusable at lvl 1 
        if (tower.GetTwisterLevel() >= 1)
        {
            // The key must match the price SetRanks chose for this level: the level price once
            // owned, the initial price at level 0.
            CheckAvailable("twisterPriceLevel");
        }
        else
        {
            CheckAvailable("twisterPrice");
        }
        DisableMaxLevelPricetag();
    }

    /// <summary>
    /// Level 3 is the highest rank. There is nothing left to buy, so the price tag is hidden.
    /// </summary>
    protected override void DisableMaxLevelPricetag() {
        if (tower.GetTwisterLevel() == 3 ) {
            priceTag.gameObject.SetActive(false);
        }
    }

    private void Update()
    {
        base.Update();
        // This repeats the key choice from Start every frame, so availability keeps up with
        // changes made elsewhere.
        if (tower.GetTwisterLevel() >= 1)
        {
            CheckAvailable("twisterPriceLevel");
        }
        else
        {
            CheckAvailable("twisterPrice");
        }
    }

    protected override void OnClick()
    {
        // The && short-circuits, so TwisterLevelUp is attempted only when available. Its result
        // decides whether anything is bought.
        if (available &&
            tower.TwisterLevelUp())
        {
            PlayEffectBuy();
            (menu.GetCurrentSelect() as Transform).GetComponent<TowerBase>().SetSpent(price);
            // This runs after SetSpent, so the recorded spend is the price of the level just
            // bought. For example, going from 0 to 1 spends the "twisterPrice" amount, and then
            // price becomes the "twisterPriceLevel" amount.
            SetRanks("twisterPriceLevel");
            GameSoundManager.PlayBarrackBarbarianTwisterTaunt();

            HideTooltip();
            // The tooltip is reopened with the new level, except at the maximum, where there is no
            // further upgrade to describe.
            if (tower.GetTwisterLevel() != 3) {
                ShowTooltip ("Twister", tower.GetTwisterLevel ());
            }
            DisableMaxLevelPricetag();
        }
    }

    protected override void MissClick()
    {
    }

    /// <summary>
    /// The number of lit rank sprites equals the twister level. When the button is unavailable,
    /// "disabledOn" marks owned ranks and "disabledOff" marks unowned ones.
    /// </summary>
    protected override void SetRanks(string abilityName)
    {
        if (tower.GetTwisterLevel() == 1)
        {
            price = GameSettings.GetAbilityPrice(abilityName);
            if (available)
            {
                (transform.Find("powerrank1").GetComponent("PackedSprite") as PackedSprite).PlayAnim("enabledOn");
                (transform.Find("powerrank2").GetComponent("PackedSprite") as PackedSprite).RevertToStatic();
                (transform.Find("powerrank3").GetComponent("PackedSprite") as PackedSprite).RevertToStatic();
            }
            else
            {
                (transform.Find("powerrank1").GetComponent("PackedSprite") as PackedSprite).PlayAnim("disabledOn");
                (transform.Find("powerrank2").GetComponent("PackedSprite") as PackedSprite).PlayAnim("disabledOff");
                (transform.Find("powerrank3").GetComponent("PackedSprite") as PackedSprite).PlayAnim("disabledOff");
            }
        }
        else if (tower.GetTwisterLevel() == 2)
        {
            price = GameSettings.GetAbilityPrice(abilityName);
            if (available)
            {
                (transform.Find("powerrank1").GetComponent("PackedSprite") as PackedSprite).PlayAnim("enabledOn");
                (transform.Find("powerrank2").GetComponent("PackedSprite") as PackedSprite).PlayAnim("enabledOn");
                (transform.Find("powerrank3").GetComponent("PackedSprite") as PackedSprite).RevertToStatic();
            }
            else
            {
                (transform.Find("powerrank1").GetComponent("PackedSprite") as PackedSprite).PlayAnim("disabledOn");
                (transform.Find("powerrank2").GetComponent("PackedSprite") as PackedSprite).PlayAnim("disabledOn");
                (transform.Find("powerrank3").GetComponent("PackedSprite") as PackedSprite).PlayAnim("disabledOff");
            }
        }
        else if (tower.GetTwisterLevel() == 3)
        {
            // At the maximum, availability is ignored: all three ranks show as enabled and the
            // button sprite goes back to static.
            price = GameSettings.GetAbilityPrice(abilityName);
            (transform.Find("powerrank1").GetComponent("PackedSprite") as PackedSprite).PlayAnim("enabledOn");
            (transform.Find("powerrank2").GetComponent("PackedSprite") as PackedSprite).PlayAnim("enabledOn");
            (transform.Find("powerrank3").GetComponent("PackedSprite") as PackedSprite).PlayAnim("enabledOn");
            sprite.RevertToStatic();
        }
        else
        {
            // Level 0, or any level outside 1 to 3, uses the initial purchase price whatever
            // abilityName is.
            price = GameSettings.GetAbilityPrice("twisterPrice");
            if (available)
            {
                (transform.Find("powerrank1").GetComponent("PackedSprite") as PackedSprite).RevertToStatic();
                (transform.Find("powerrank2").GetComponent("PackedSprite") as PackedSprite).RevertToStatic();
                (transform.Find("powerrank3").GetComponent("PackedSprite") as PackedSprite).RevertToStatic();
            }
            else
            {
                (transform.Find("powerrank1").GetComponent("PackedSprite") as PackedSprite).PlayAnim("disabledOff");
                (transform.Find("powerrank2").GetComponent("PackedSprite") as PackedSprite).PlayAnim("disabledOff");
                (transform.Find("powerrank3").GetComponent("PackedSprite") as PackedSprite).PlayAnim("disabledOff");
            }
        }

        ShowPrice();
    }
    private void OnMouseEnter() {

        if (available) {
        // The glow is parented to the button so it follows it. OnMouseExit removes it through
        // DestroyGlow.
        glow = Instantiate (glowPrefab, transform.position, Quaternion.identity) as Transform;
        glow.parent = transform;
        }
        if (tower.GetTwisterLevel() != 3) {
            ShowTooltip ("Twister", tower.GetTwisterLevel ());
        }
    }
    private void OnMouseExit() {
        DestroyGlow();
        HideTooltip();
    }
}
