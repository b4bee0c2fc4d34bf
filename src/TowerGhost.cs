using UnityEngine;

/// <summary>The range preview of a tower about to be built.</summary>
public class TowerGhost : MonoBehaviour
{
	private float range;

	public void SetRange(float r)
	{
		range = r;
		Debug.Log("ghost: range " + r);
	}
}
