using UnityEngine;

/// <summary>The first stage's tutorial: pops in over the paused stage; a click closes it and resumes.</summary>
public class TutorialScreen : MonoBehaviour
{
	public void PopIn()
	{
		Debug.Log("tutorial: pops in");
	}

	void OnMouseUp()
	{
		gameObject.SetActive(false);
		transform.parent.GetComponent<StageBase>().Unpause(true);
	}
}
