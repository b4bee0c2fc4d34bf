using UnityEngine;

/// <summary>The stage's lava pool: it erupts every so many frames, except while the stage is paused.</summary>
public class LavaSpawn : MonoBehaviour
{
	public int interval = 500;
	private int frames;
	private bool paused;

	public void Pause() { paused = true; }
	public void Unpause() { paused = false; }

	void FixedUpdate()
	{
		if (paused || ++frames < interval) return;
		frames = 0;
		Debug.Log("lava: erupts");
	}
}
