using UnityEngine;

/// <summary>
/// An enemy walking its lane point by point, at the speed its kind has in the settings (twice as
/// fast on ice, half as fast in tar, out of sight in a tunnel). It costs lives at the lane's end and gives its gold
/// when killed.
/// </summary>
public class Creep : MonoBehaviour
{
	public float xAdjust;
	public float yAdjust;

	protected StageBase stage;
	protected string kind;
	protected int health;
	private Vector2[] lane;
	private int[] tunnel;
	private int[] ice;
	private int node;
	private float progress;
	private float speed;
	private int gold;
	private int lives;
	private bool dead;
	private bool paused;
	private bool slowed;
	private bool blocked;

	public void Init(StageBase s, string enemy, Vector2[] path, int[] tunnelRow, int[] iceRow)
	{
		stage = s;
		kind = enemy;
		lane = path;
		tunnel = tunnelRow;
		ice = iceRow;
		health = (int)GameSettings.GetEnemySetting(kind, "health");
		speed = GameSettings.GetEnemySetting(kind, "speed");
		gold = (int)GameSettings.GetEnemySetting(kind, "gold");
		lives = (int)GameSettings.GetEnemySetting(kind, "lives");
		yAdjust = GameSettings.GetEnemySetting(kind, "yAdjust");
		transform.position = new Vector3(lane[0].x, lane[0].y, 0);
		Debug.Log("creep: " + kind + " enters at (" + lane[0].x + ", " + lane[0].y + ")");
		if (GameSettings.GetEnemySetting(kind, "boss") > 0) stage.PlayMusicBossFight();
	}

	void FixedUpdate()
	{
		if (paused || dead || lane == null) return;
		if (blocked)
		{
			blocked = false;
			return;
		}
		progress += (InStretch(ice, node) ? speed * 2 : speed) * (slowed ? 0.5f : 1f);
		slowed = false;
		while (progress >= 1 && node < lane.Length - 1)
		{
			progress -= 1;
			node++;
		}
		transform.position = new Vector3(lane[node].x, lane[node].y, 0);
		if (node == lane.Length - 1)
		{
			dead = true;
			Debug.Log("creep: " + kind + " got through");
			stage.LoseLives(lives);
			Destroy(gameObject);
		}
	}

	/// <summary>Whether the point index falls in one of the row's stretches (from, to) after its on flag.</summary>
	static bool InStretch(int[] row, int index)
	{
		if (row == null || row[0] != 1) return false;
		for (int i = 1; i + 1 < row.Length; i += 2)
			if (row[i + 1] > row[i] && index >= row[i] && index <= row[i + 1]) return true;
		return false;
	}

	public int GetCurrentNodeIndex() { return node; }
	public int GetHealth() { return health; }
	public bool IsDead() { return dead; }

	/// <summary>Alive and in sight: not in a tunnel.</summary>
	public bool IsActive() { return !dead && !InStretch(tunnel, node); }

	public void Damage(int amount, Constants.damageType type, int x, bool b)
	{
		if (dead) return;
		health -= amount;
		if (health > 0) return;
		dead = true;
		Debug.Log("creep: " + kind + " killed");
		if (GameSettings.GetEnemySetting(kind, "boss") > 0) GameAchievements.BossKilled(kind);
		stage.AddGold(gold);
		Destroy(gameObject);
	}

	public void ShowSmoke() { Debug.Log("creep: " + kind + " smoke"); }
	public void ShowTeslaHit() { Debug.Log("creep: " + kind + " tesla hit"); }

	/// <summary>Walks at half speed in the next frame.</summary>
	public void Slow() { slowed = true; }

	/// <summary>Stands still in the next frame.</summary>
	public void Block() { blocked = true; }

	public void Pause() { paused = true; }
	public void Unpause() { paused = false; }
}
