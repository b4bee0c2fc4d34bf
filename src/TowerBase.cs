using UnityEngine;

/// <summary>A tower standing on its build plot; what was spent on it is charged to the stage.</summary>
public class TowerBase : MonoBehaviour
{
	public Transform buildTerrain;
	private int spent;

	public void SetSpent(int amount)
	{
		spent += amount;
		GameObject.Find("Stage").GetComponent<StageBase>().RemoveGold(amount);
	}
}
