/*
 * Sets up Stage14's heroic and iron challenge modes by filling the shared waves and unlockedTowers
 * fields, setting iron mode's starting values and supplying the stage's achievement hook.
 * LoadIronMode is the iron entry point: it applies level settings, then builds waves, then towers,
 * then sets lives, gold and hero use. Each wave loader assigns a brand-new array and each tower
 * loader a brand-new dictionary. So these calls replace whatever an earlier mode left in those
 * fields rather than adding to it, and the last loader run decides the stage's content.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Stage14 : StageBase
{
	/// <summary>
	/// Builds the sixteen heroic waves as one literal array. The Wave and WaveSpawn argument values
	/// are data consumed by StageBase, so changing one alters that spawn group only, while
	/// inserting or removing a Wave shifts the position of every later wave.
	/// </summary>
	protected override void LoadHeroicWaves()
	{
		// Array order is wave order, and the fifth wave's Ogre entries pass an extra true plus a
		// trailing 1 or 2 that most other entries omit, so they use a longer WaveSpawn argument
		// list than their neighbours.
		waves = new Wave[]
		{
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyGoblin", "", 0, 0, 18, 100),
					new WaveSpawn("EnemyGoblin", "", 0, 20, 18, 100),
					new WaveSpawn("EnemyGoblin", "", 0, 20, 18, 100),
					new WaveSpawn("EnemyGoblin", "", 0, 20, 18, 100),
					new WaveSpawn("EnemyGoblin", "", 0, 20, 18, 100) 
				}, 800, 0, false
			),
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyOgre", "", 0, 1, 0, 0, true),
					new WaveSpawn("EnemyOgre", "", 0, 5, 361, 30, true)
				}, 
				0, 1, false
			),
			new Wave(
				new WaveSpawn[] 
				{ 
						new WaveSpawn("EnemyOrcArmored", "", 0, 8, 217, 30)
				 }, 
				 0, 2, false
			 ),
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyFatOrc", "", 0, 10, 45, 100),
					new WaveSpawn("EnemyFatOrc", "", 0, 15, 45, 100),
					new WaveSpawn("EnemyGoblinZapper", "", 0, 6, 54, 200),
					new WaveSpawn("EnemyFatOrc", "", 0, 10, 45, 100),
					new WaveSpawn("EnemyFatOrc", "", 0, 15, 36, 100),
					new WaveSpawn("EnemyGoblinZapper", "", 0, 8, 54, 200)
				}, 
				1000, 1, false
			),
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyOgre", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyOgre", "", 0, 1, 0, 200, true, 2),
					new WaveSpawn("EnemyShaman", "", 0, 5, 54, 300),
					new WaveSpawn("EnemyOgre", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyOgre", "", 0, 1, 0, 200, true, 2),
					new WaveSpawn("EnemyShaman", "", 0, 5, 54, 300),
					new WaveSpawn("EnemyOgre", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyOgre", "", 0, 1, 0, 100, true, 2),
					new WaveSpawn("EnemyOgre", "", 0, 1, 0, 300, true),
					new WaveSpawn("EnemyShaman", "", 0, 6, 54, 100)
				},
				0, 0, false
			),
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyOrcWolfRider", "", 0, 3, 253, 100),
					new WaveSpawn("EnemyGoblinZapper", "", 0, 4, 54, 580),
					new WaveSpawn("EnemyOrcWolfRider", "", 0, 4, 253, 50),
					new WaveSpawn("EnemyGoblinZapper", "", 0, 5, 54, 380)
				}, 
				1000, 0, false
			),
			new Wave
			(
				new WaveSpawn[] 
				{
					new WaveSpawn("EnemyOrcWolfRider", "", 0, 6, 253, 100),
					new WaveSpawn("EnemyGoblinZapper", "", 0, 6, 54, 300),
					new WaveSpawn("EnemyOrcWolfRider", "", 0, 6, 253, 50),
					new WaveSpawn("EnemyGoblinZapper", "", 0, 8, 54, 150)
				}, 
				0, 2, false
			),
			new Wave
			(
				new WaveSpawn[] 
				{
					new WaveSpawn("EnemyFatOrc", "", 0, 20, 36, 50),
					new WaveSpawn("EnemyForestTroll", "", 0, 1, 0, 400),
					new WaveSpawn("EnemyFatOrc", "", 0, 20, 36, 50)
				}, 
				1000, 0, false
			),
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyFatOrc", "", 0, 21, 36, 50),
					new WaveSpawn("EnemyForestTroll", "", 0, 1, 0, 400),
					new WaveSpawn("EnemyFatOrc", "", 0, 20, 36, 50)
				}, 
				0, 1, false
			),
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyFatOrc", "", 0, 20, 36, 50),
					new WaveSpawn("EnemyForestTroll", "", 0, 1, 0, 400),
					new WaveSpawn("EnemyFatOrc", "", 0, 20, 36, 50)
				}, 
				0, 2, false
			),
			new Wave
			(
				new WaveSpawn[] 
				{
					new WaveSpawn("EnemyFatOrc", "", 0, 20, 36, 100),
					new WaveSpawn("EnemyOgre", "", 0, 5, 180, 300),
					new WaveSpawn("EnemyGoblinZapper", "", 0, 10, 72, 150),
					new WaveSpawn("EnemyOgre", "", 0, 5, 180, 300),
					new WaveSpawn("EnemyGoblinZapper", "", 0, 10, 72, 150),
				}, 
				1400, 0, false
			),
			new Wave
			(
				new WaveSpawn[] 
				{
					new WaveSpawn("EnemyFatOrc", "", 0, 0, 0, 0),
					new WaveSpawn("EnemyFatOrc", "", 0, 20, 36, 100),
					new WaveSpawn("EnemyOgre", "", 0, 5, 180, 300),
					new WaveSpawn("EnemyGoblinZapper", "", 0, 10, 72, 150),
					new WaveSpawn("EnemyOgre", "", 0, 5, 180, 300),
					new WaveSpawn("EnemyGoblinZapper", "", 0, 10, 72, 150)
				},
				0, 1, false
			),
			new Wave
			(
				new WaveSpawn[] 
				{
					new WaveSpawn("EnemyOrcArmored", "", 0, 6, 90, 150),
					new WaveSpawn("EnemyShaman", "", 0, 7, 54, 100),
					new WaveSpawn("EnemyOrcArmored", "", 0, 6, 90, 150),
					new WaveSpawn("EnemyShaman", "", 0, 7, 54, 100)
				}, 
				0, 2, false
			),
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyOrcWolfRider", "", 0, 8, 180, 300),
					new WaveSpawn("EnemyOrcWolfRider", "", 0, 8, 180, 300)
				}, 
				1400, 0, false
			),
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyForestTroll", "", 0, 1, 0, 400),
					new WaveSpawn("EnemyForestTroll", "", 0, 2, 722, 0)
				}, 
				0, 1, false
			),
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyOrcWolfRider", "", 0, 9, 180, 300),
					new WaveSpawn("EnemyOrcWolfRider", "", 0, 9, 180, 300)
				}, 
				0, 2, false
			),
		};
	}

	/// <summary>
	/// Grants heroic mode all four tower lines, each from level one through both final branches,
	/// twenty entries in all.
	/// </summary>
	protected override void LoadHeroicTowers()
	{ 
		// A fresh dictionary is needed because Dictionary.Add throws ArgumentException on a
		// repeated key. Reusing the previous mode's dictionary would fail on the first shared name
		// such as "ArtilleryLvl1", and the same holds if a name is added twice here.
		unlockedTowers = new Dictionary<string, bool>();
		//	LvL 1
		unlockedTowers.Add("ArcherLvl1", true);
		//	LvL 2
		unlockedTowers.Add("ArcherLvl2", true);
		//	LvL 3
		unlockedTowers.Add("ArcherLvl3", true);
		//	3A
		unlockedTowers.Add("ArcherRanger", true);
		//	3B
		unlockedTowers.Add("ArcherMusketeer", true);
		//	LvL 1
		unlockedTowers.Add("ArtilleryLvl1", true);
		//	LvL 2
		unlockedTowers.Add("ArtilleryLvl2", true);
		//	LvL 3
		unlockedTowers.Add("ArtilleryLvl3", true);
		//	4A
		unlockedTowers.Add("ArtilleryBFG", true);
		//	4B
		unlockedTowers.Add("ArtilleryTesla", true);
		//	LvL 1
		unlockedTowers.Add("BarrackLvl1", true);
		//	LvL 2
		unlockedTowers.Add("BarrackLvl2", true);
		//	LvL 3
		unlockedTowers.Add("BarrackLvl3", true);
		//	3A
		unlockedTowers.Add("BarrackHolyOrder", true);
		//	3B
		unlockedTowers.Add("BarrackBarbarian", true);
		//	LvL 1
		unlockedTowers.Add("MageLvl1", true);
		//	LvL 2
		unlockedTowers.Add("MageLvl2", true);
		//	LvL 3
		unlockedTowers.Add("MageLvl3", true);
		//	4A
		unlockedTowers.Add("MageArcane", true);
		//	4B
		unlockedTowers.Add("MageSorcerer", true);
	}
	
	/// <summary>
	/// Order matters: the level settings call comes first, and the wave and tower loaders must run
	/// before the start values are read, since each of them overwrites its field wholesale.
	/// </summary>
	protected override void LoadIronMode()
	{
		// The argument is a fixed literal, so iron mode always loads the same settings index
		// regardless of how the stage was entered.
		GameSettings.LoadLevelSettings(5);
		// Caps tower upgrades for this mode at 5, set here directly instead of read from the
		// settings loaded just above.
		maxUpgradeLevel = 5;
		LoadIronWaves();
		LoadIronTowers();
		// One life, so the first enemy that gets through ends the attempt. Gold starts at 1600 and
		// heroes stay allowed.
		currentLives = 1;
		currentGold = 1600;
		canUseHeroes = true;
	}

	/// <summary>
	/// Builds three large iron waves, each packing many spawn groups into a single Wave instead of
	/// spreading them across many waves as heroic mode does.
	/// </summary>
	protected override void LoadIronWaves()
	{
		// The first and third waves carry identical spawn lists and differ only in their trailing
		// Wave arguments, 800, 0 versus 0, 2. Editing one list does not change the other, since
		// each is built separately.
		waves = new Wave[]
		{
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyGoblin", "", 0, 15, 45, 50),
					new WaveSpawn("EnemyGoblin", "", 0, 15, 36, 50),
					new WaveSpawn("EnemyGoblin", "", 0, 15, 27, 200),
					new WaveSpawn("EnemyOrcArmored", "", 0, 3, 54, 310),
					new WaveSpawn("EnemyFatOrc", "", 0, 20, 36, 400),
					new WaveSpawn("EnemyOrcArmored", "", 0, 5, 108, 700),
					new WaveSpawn("EnemyFatOrc", "", 0, 10, 54, 50),
					new WaveSpawn("EnemyFatOrc", "", 0, 10, 45, 50),
					new WaveSpawn("EnemyFatOrc", "", 0, 10, 36, 300),
					new WaveSpawn("EnemyWolf", "", 0, 10, 36, 150),
					new WaveSpawn("EnemyOrcArmored", "", 0, 10, 72, 400),
					new WaveSpawn("EnemyOgre", "", 0, 10, 180, 150)
				}, 800, 0, false
			),
			new Wave
			(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyGoblin", "", 0, 15, 45, 50),
					new WaveSpawn("EnemyGoblin", "", 0, 15, 36, 50),
					new WaveSpawn("EnemyGoblin", "", 0, 15, 27, 200),
					new WaveSpawn("EnemyGoblinZapper", "", 0, 0, 0, 200),
					new WaveSpawn("EnemyGoblinZapper", "", 0, 8, 54, 300),
					new WaveSpawn("EnemyGoblinZapper", "", 0, 8, 54, 300),
					new WaveSpawn("EnemyGoblinZapper", "", 0, 8, 54, 880),
					new WaveSpawn("EnemyGargoyle", "", 0, 10, 54, 100),
					new WaveSpawn("EnemyGargoyle", "", 0, 15, 45, 500),
					new WaveSpawn("EnemyOgre", "", 0, 8, 144, 510),
					new WaveSpawn("EnemyForestTroll", "", 0, 3, 722, 150)
				}, 0, 1, false
			),
			new Wave
			(
				new WaveSpawn[] 
				{ 
					new WaveSpawn("EnemyGoblin", "", 0, 15, 45, 50),
					new WaveSpawn("EnemyGoblin", "", 0, 15, 36, 50),
					new WaveSpawn("EnemyGoblin", "", 0, 15, 27, 200),
					new WaveSpawn("EnemyOrcArmored", "", 0, 3, 54, 310),
					new WaveSpawn("EnemyFatOrc", "", 0, 20, 36, 400),
					new WaveSpawn("EnemyOrcArmored", "", 0, 5, 108, 700),
					new WaveSpawn("EnemyFatOrc", "", 0, 10, 54, 50),
					new WaveSpawn("EnemyFatOrc", "", 0, 10, 45, 50),
					new WaveSpawn("EnemyFatOrc", "", 0, 10, 36, 300),
					new WaveSpawn("EnemyWolf", "", 0, 10, 36, 150),
					new WaveSpawn("EnemyOrcArmored", "", 0, 10, 72, 400),
					new WaveSpawn("EnemyOgre", "", 0, 10, 180, 150)
				}, 
				0, 2, false
			)
		};
	}

	/// <summary>
	/// Iron mode unlocks only the artillery and mage lines, five entries each, so archer and
	/// barrack towers are absent. Code that looks up a missing key with the dictionary indexer
	/// would throw KeyNotFoundException rather than return false.
	/// </summary>
	protected override void LoadIronTowers()
	{
		// Replaced rather than cleared, for the same duplicate-key reason as the heroic tower
		// list.
		unlockedTowers = new Dictionary<string, bool>();
		// LvL 1
		unlockedTowers.Add("ArtilleryLvl1", true);
		// LvL 2
		unlockedTowers.Add("ArtilleryLvl2", true);
		// LvL 3
		unlockedTowers.Add("ArtilleryLvl3", true);
		//  4A
		unlockedTowers.Add("ArtilleryBFG", true);
		//  4B
		unlockedTowers.Add("ArtilleryTesla", true);
		// LvL 1
		unlockedTowers.Add("MageLvl1", true);
		// LvL 2
		unlockedTowers.Add("MageLvl2", true);
		// LvL 3
		unlockedTowers.Add("MageLvl3", true);
		//  4A
		unlockedTowers.Add("MageArcane", true);
		//  4B
		unlockedTowers.Add("MageSorcerer", true);
	}
	
    /// <summary>
    /// Overrides the base hook with a single unconditional call, so whenever StageBase invokes this
    /// check on this stage, GameAchievements.KillGulThakFunc runs with no condition tested here.
    /// </summary>
    protected override void CheckLevelSpecialAchievements()
    {
        GameAchievements.KillGulThakFunc();
    }
}
