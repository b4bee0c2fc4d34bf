using UnityEngine;

/// <summary>
/// The boss of Stage12: he watches the waves from his tower, counting them, until the stage hands
/// him over; then he walks the first path like any creep, and turns demon at half his health.
/// </summary>
public class CreepVeznan : Creep
{
	private bool watching = true;
	private int wavesWatched;
	private bool demon;

	void Start()
	{
		health = (int)GameSettings.GetEnemySetting("EnemyVeznan", "health");
	}

	public bool IsWatching() { return watching; }
	public bool IsDemon() { return demon; }

	public void UpdateTimers()
	{
		wavesWatched++;
		Debug.Log("veznan: watches wave " + wavesWatched);
	}

	public void StopWatching()
	{
		watching = false;
		StageBase s = GameObject.Find("Stage").GetComponent<StageBase>();
		Init(s, "EnemyVeznan", s.Lane(0), s.GetTunnel(0), null);
	}

	void Update()
	{
		if (!demon && !watching && !IsDead() && health <= GameSettings.GetEnemySetting("EnemyVeznan", "health") / 2)
		{
			demon = true;
			Debug.Log("veznan: turns demon");
		}
	}
}
