using UnityEngine;

/// <summary>
/// The in-level quick menu: opens around a build plot with the tower buttons (a locked button where
/// the stage has not unlocked the tower), or around a tower with its ability buttons.
/// </summary>
public class Quickmenu : MonoBehaviour
{
	public Transform archerButton;
	public Transform barrackButton;
	public Transform mageButton;
	public Transform lockedButton;
	public Transform teleportButton;
	public Transform twisterButton;

	private Component currentSelect;

	public Component GetCurrentSelect()
	{
		return currentSelect;
	}

	/// <summary>Opens around a plot (its BuildTerrainClickable) or a tower (its Transform).</summary>
	public void Open(Component select)
	{
		// A click on another plot or tower misses the buttons that are open.
		foreach (Transform b in transform) b.GetComponent<TowerButton>().Missed();
		Hide();
		currentSelect = select;
		transform.position = select.transform.position;
		StageBase stage = GameObject.Find("Stage").GetComponent<StageBase>();
		if (select is BuildTerrainClickable)
		{
			Add(stage.IsTowerUnlocked("ArcherLvl1") ? archerButton : lockedButton, "ArcherButton", -40, 40);
			Add(stage.IsTowerUnlocked("BarrackLvl1") ? barrackButton : lockedButton, "BarrackButton", 40, 40);
			Add(stage.IsTowerUnlocked("MageLvl1") ? mageButton : lockedButton, "MageButton", -40, -40);
		}
		else
		{
			if (select.GetComponent<TeleportAbility>() != null) Add(teleportButton, "TeleportButton", 0, 50);
			if (select.GetComponent<BarrackBarbarianTower>() != null) Add(twisterButton, "TwisterButton", 0, 50);
		}
		Debug.Log("quickmenu: open on " + select.name);
	}

	void Add(Transform prefab, string name, float x, float y)
	{
		Transform button = Instantiate(prefab, transform.position + new Vector3(x, y, 0), Quaternion.identity) as Transform;
		button.name = name;
		button.parent = transform;
	}

	public void Hide()
	{
		if (currentSelect == null) return;
		foreach (Transform b in transform) Destroy(b.gameObject);
		currentSelect = null;
		Debug.Log("quickmenu: hidden");
	}
}
