using System.Collections.Generic;

/// <summary>
/// The achievements, kept in the save slot's data: each boss killed in the stage won, the imperial
/// soldiers saved, the mushrooms found, and the tesla kills counted.
/// </summary>
public static class GameAchievements
{
	static readonly HashSet<string> bossesKilled = new HashSet<string>();

	public static void StageStarted() { bossesKilled.Clear(); }
	public static void BossKilled(string kind) { bossesKilled.Add(kind); }

	static void ForKill(string boss, string achievement)
	{
		if (bossesKilled.Contains(boss)) GameData.Achieve(achievement);
	}

	public static void KillSarelgazFunc() { ForKill("EnemySarelgaz", "KillSarelgaz"); }
	public static void KillGulThakFunc() { ForKill("EnemyBossGoblinChieftain", "KillGulThak"); }
	public static void KillTreantFunc() { ForKill("EnemyRottenBoss", "KillTreant"); }
	public static void KillKingpingFunc() { ForKill("EnemyBossBandit", "KillKingping"); }
	public static void KillTrollFunc() { ForKill("EnemyTrollBoss", "KillTroll"); }

	public static bool HasImperialSaviour() { return GameData.HasAchievement("ImperialSaviour"); }
	public static void DoImperialSaviour() { GameData.Achieve("ImperialSaviour"); }

	/// <summary>The stage's hidden mushrooms: found is how many so far.</summary>
	public static void MushroomFound(int found)
	{
		GameData.Achieve("Mushroom" + found);
	}

	public static void TeslaKill()
	{
		GameData.Count("teslaKills");
	}
}
