using UnityEngine;

/// <summary>The in-level quick menu that opens around a build plot or a tower.</summary>
public class Quickmenu : MonoBehaviour
{
	public void Hide()
	{
	}
}
