using UnityEngine;

/// <summary>
/// An imperial soldier holding his post on the stage: a creep that comes close fights him, and he
/// falls when his health is gone. While the stage is paused he neither fights nor is hurt.
/// </summary>
public class SoldierImperial : MonoBehaviour
{
	public int health = 300;
	private bool paused;

	public bool IsActive() { return gameObject.activeSelf; }
	public bool IsDead() { return health <= 0; }
	public void Pause() { paused = true; }
	public void Unpause() { paused = false; }

	void FixedUpdate()
	{
		if (paused || IsDead()) return;
		foreach (Transform t in GameObject.Find("Spawner").transform)
		{
			float dx = t.position.x - transform.position.x;
			float dy = t.position.y - transform.position.y;
			if (dx * dx + dy * dy <= 30 * 30 && --health == 0) Debug.Log("soldier: " + name + " fell");
		}
	}
}
