using UnityEngine;

/// <summary>
/// The rotten forest of Stage15: at each wave it takes the next row of the stage's rotten timers
/// (every so many seconds, so many rotten spiders onto the first path); when the rows run out it
/// has the stage disable it.
/// </summary>
public class RottenSpawn : MonoBehaviour
{
	private Stage15 stage;
	private int row = -1;
	private int frames;
	private bool paused;

	void Awake()
	{
		stage = GetComponent<Stage15>();
	}

	public void Pause() { paused = true; }
	public void Unpause() { paused = false; }

	public void UpdateSpawnTimers()
	{
		row++;
		frames = 0;
		if (row >= stage.GetRottenTimers().Length) stage.DisableRottenSpawn();
	}

	void FixedUpdate()
	{
		if (paused || row < 0 || row >= stage.GetRottenTimers().Length) return;
		int[] timer = stage.GetRottenTimers()[row];
		if (++frames < timer[0] / FrameTime) return;
		frames = 0;
		if (timer[1] > 0) stage.SpawnExtra("EnemyRottenSpider", timer[1], 0);
	}

	const float FrameTime = 0.02f;
}
