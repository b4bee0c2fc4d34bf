using UnityEngine;

/// <summary>The top of Stage8's cave: it lights up while the mouse is over it.</summary>
public class SasquatchCave : MonoBehaviour
{
	private bool over;

	void Update()
	{
		bool now = transform.parent.GetComponent<Stage8>().MouseOverSasquatchCave();
		if (now == over) return;
		over = now;
		if (over) GetComponent<PackedSprite>().PlayAnim("over");
		else GetComponent<PackedSprite>().RevertToStatic();
	}
}
