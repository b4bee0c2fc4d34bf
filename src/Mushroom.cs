using UnityEngine;

/// <summary>A mushroom hidden in Stage19: a click pops it, and the stage counts it.</summary>
public class Mushroom : MonoBehaviour
{
	void OnMouseUp()
	{
		gameObject.SetActive(false);
		transform.parent.GetComponent<Stage19>().PopMushroom();
	}
}
