using UnityEngine;

/// <summary>The barbarian barracks; its twister ability is bought and levelled up to 3.</summary>
public class BarrackBarbarianTower : MonoBehaviour
{
	private int twisterLevel;

	public int GetTwisterLevel() { return twisterLevel; }

	/// <summary>False at the top level.</summary>
	public bool TwisterLevelUp()
	{
		if (twisterLevel >= 3) return false;
		twisterLevel++;
		Debug.Log("ability: twister level " + twisterLevel);
		return true;
	}
}
