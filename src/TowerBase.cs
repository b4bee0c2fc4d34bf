using UnityEngine;

/// <summary>A tower standing on its build plot; what is spent on it is charged to the stage.</summary>
public class TowerBase : MonoBehaviour
{
	public Transform buildTerrain;

	/// <summary>A click selects the tower: the quick menu opens around it.</summary>
	void OnMouseUp()
	{
		GameObject.Find("Quickmenu").GetComponent<Quickmenu>().Open(transform);
	}

	public void SetSpent(int amount)
	{
		StageBase stage = GameObject.Find("Stage").GetComponent<StageBase>();
		stage.RemoveGold(amount);
		Debug.Log("spent: " + amount + " on " + name + ", gold " + stage.GetGold());
	}
}
