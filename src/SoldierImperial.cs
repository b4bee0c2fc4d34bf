using UnityEngine;

/// <summary>
/// An imperial soldier holding his post on the stage: a creep that comes close fights him, and he
/// falls when his health is gone. While the stage is paused he neither fights nor is hurt.
/// </summary>
public class SoldierImperial : MonoBehaviour
{
	public int health = 300;
	private bool paused;
	private CreepSpawner spawner;

	public bool IsActive() { return gameObject.activeSelf; }
	public bool IsDead() { return health <= 0; }
	public void Pause() { paused = true; }
	public void Unpause() { paused = false; }

	void Start()
	{
		spawner = GameObject.Find("Spawner").GetComponent<CreepSpawner>();
	}

	void FixedUpdate()
	{
		if (paused || IsDead()) return;
		health -= spawner.CreepsNear(transform.position, 30).Count;
		if (IsDead()) Debug.Log("soldier: " + name + " fell");
	}
}
