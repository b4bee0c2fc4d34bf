using UnityEngine;

/// <summary>
/// A button of the quick menu: it lights up or greys out as the stage's gold covers its price,
/// glows while hovered when affordable, shows its tooltip, and acts when clicked.
/// </summary>
public class TowerButton : MonoBehaviour
{
	public Transform glowPrefab;

	protected Quickmenu menu;
	protected PackedSprite sprite;
	protected StageBase stage;
	protected bool available;
	protected int price;
	protected Transform glow;
	protected Transform tooltip;
	protected Transform prefabTooltip;

	private bool shownAvailable = true;

	/// <summary>The price under that key: a tower's here, an ability's on AbilityButton.</summary>
	protected virtual int Cost(string key)
	{
		return GameSettings.GetTowerPrice(key);
	}

	protected void CheckAvailable(string key)
	{
		available = stage.GetGold() >= Cost(key);
		if (available == shownAvailable) return;
		shownAvailable = available;
		if (available) sprite.RevertToStatic();
		else sprite.PlayAnim("disabled");
	}

	protected void ShowPrice()
	{
		Transform tag = transform.FindChild("Pricetag");
		if (tag != null && price > 0) Debug.Log("price: " + name + " " + price);
	}

	protected void ShowTooltip(string name, int level)
	{
		HideTooltip();
		tooltip = Instantiate(prefabTooltip, transform.position + new Vector3(0, 60, -1), Quaternion.identity) as Transform;
		Debug.Log("tooltip: " + name + " level " + level);
	}

	protected void HideTooltip()
	{
		if (tooltip != null) Destroy(tooltip.gameObject);
		tooltip = null;
	}

	protected void DestroyGlow()
	{
		if (glow != null) Destroy(glow.gameObject);
		glow = null;
	}

	/// <summary>The glow shows only while the price is covered.</summary>
	protected void Update()
	{
		if (!available) DestroyGlow();
	}

	void OnMouseUp()
	{
		OnClick();
	}

	public void Missed()
	{
		MissClick();
	}

	protected virtual void OnClick() { }
	protected virtual void MissClick() { }
}
