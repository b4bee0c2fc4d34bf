using UnityEngine;

/// <summary>The arcane mage tower's teleport, bought and levelled up to 3.</summary>
public class TeleportAbility : MonoBehaviour
{
	private int level;

	public int GetLevel() { return level; }
	public bool IsMaxLevel() { return level >= 3; }

	public void LevelUp()
	{
		if (IsMaxLevel()) return;
		level++;
		Debug.Log("ability: teleport level " + level);
	}
}
