using UnityEngine;

/// <summary>
/// A quick-menu button that buys or levels up a tower's ability, up to level 3: its rank pips show
/// the level, and its price tag hides at the top level.
/// </summary>
public class AbilityButton : TowerButton
{
	protected TeleportAbility ability;
	protected PackedSprite effectBuy;
	protected Transform priceTag;

	protected override int Cost(string key)
	{
		return GameSettings.GetAbilityPrice(key);
	}

	protected void PlayEffectBuy()
	{
		effectBuy.PlayAnim("buy");
	}

	/// <summary>The price of the next level (the first purchase's key drops "Level"), and a lit pip per level.</summary>
	protected virtual void SetRanks(string abilityName)
	{
		int level = ability.GetLevel();
		price = GameSettings.GetAbilityPrice(level >= 1 ? abilityName : abilityName.Replace("Level", ""));
		for (int i = 1; i <= 3; i++)
		{
			PackedSprite pip = transform.Find("powerrank" + i).GetComponent<PackedSprite>();
			if (i <= level) pip.PlayAnim("enabledOn"); else pip.RevertToStatic();
		}
	}

	protected virtual void DisableMaxLevelPricetag()
	{
		if (ability.IsMaxLevel()) priceTag.gameObject.SetActive(false);
	}
}
