/// <summary>
/// One wave: its spawns, the frames to wait after the wave before it (0: it starts with that one),
/// the path entry its creeps take, and the numbers of the notifications it brings.
/// </summary>
public class Wave
{
	public WaveSpawn[] enemies;
	public float minGold;
	public int replays;
	public string message;
	public string tip;
	public bool isEarly;

	public Wave(WaveSpawn[] enemies, float minGold = 0, int replays = 0, string message = "", string tip = "", bool isEarly = false)
	{
		this.enemies = enemies;
		this.minGold = minGold;
		this.replays = replays;
		this.message = message;
		this.tip = tip;
		this.isEarly = isEarly;
	}

	public Wave(WaveSpawn[] enemies, float minGold, int replays, bool isEarly)
		: this(enemies, minGold, replays, "", "", isEarly)
	{
	}
}

/// <summary>The lanes of a path entry, by colour.</summary>
public enum WaypointColor { green, yellow, red }

/// <summary>
/// A group of creeps in a wave: randomEnemyNum creeps, the first minEnemyNum of them enemyName and
/// the rest enemyName2 when it is given; delaySpawn frames before the group, delayMove frames
/// between its creeps; each on a random lane when isRandom, else on lane modeBitMask.
/// </summary>
public class WaveSpawn
{
	public string enemyName;
	public string enemyName2;
	public int minEnemyNum;
	public int randomEnemyNum;
	public float delayMove;
	public float delaySpawn;
	public bool isRandom;
	public int modeBitMask;

	public WaveSpawn(string enemyName, string enemyName2, int minEnemyNum, int randomEnemyNum, float delayMove = 0, float delaySpawn = 0, bool isRandom = false, int modeBitMask = 0)
	{
		this.enemyName = enemyName;
		this.enemyName2 = enemyName2;
		this.minEnemyNum = minEnemyNum;
		this.randomEnemyNum = randomEnemyNum;
		this.delayMove = delayMove;
		this.delaySpawn = delaySpawn;
		this.isRandom = isRandom;
		this.modeBitMask = modeBitMask;
	}

	public WaveSpawn(string enemyName, string enemyName2, int minEnemyNum, int randomEnemyNum, float delayMove, float delaySpawn, bool isRandom, WaypointColor color)
		: this(enemyName, enemyName2, minEnemyNum, randomEnemyNum, delayMove, delaySpawn, isRandom, (int)color)
	{
	}

	public string EnemyAt(int index)
	{
		return index >= minEnemyNum && !string.IsNullOrEmpty(enemyName2) ? enemyName2 : enemyName;
	}
}
