using UnityEngine;

/// <summary>The range preview of a tower about to be built.</summary>
public class TowerGhost : MonoBehaviour
{
	public void SetRange(float r)
	{
		Debug.Log("ghost: range " + r);
	}
}
