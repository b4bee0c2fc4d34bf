public partial class Stage10 : StageBase
{
	/// <summary>
	/// Sets the stage's fixed map properties; nothing here depends on which of the three modes is
	/// loaded afterwards.
	/// </summary>
	protected override void InitCustom()
	{
		hasTunnels = false;
		
		terrain = terrainType.WASTELAND;
		
		// The defend point has only x and y, while every flag position below also carries a z
		// coordinate.
		defendPoint = new UnityEngine.Vector2(-218, 438);
	}
	
	/// <summary>
	/// Fills three parallel jagged tables, flagsPositions, flagsPositions43 and flagsPositions1610,
	/// each with three groups at indexes 0 to 2. A group's first point sits near the same spot in
	/// every table; for example, group 2 starts at (-35, 474) in all three.
	/// </summary>
	protected override void LoadFlagPositions()
	{
		// Every point in these tables uses z = -895, so the tables differ only in x and y.
		flagsPositions = new UnityEngine.Vector3[3][];
		
		// In this table and in flagsPositions1610 each group holds two points. The second point of
		// each group is the same in both tables, for example (1041, -346) for group 1. Of the
		// first points, only those of groups 0 and 1 differ.
		flagsPositions[0] = new UnityEngine.Vector3[2] { new UnityEngine.Vector3(-826, -230, -895), new UnityEngine.Vector3(-5, 1, -895) };
		flagsPositions[1] = new UnityEngine.Vector3[2] { new UnityEngine.Vector3(854, -346, -895), new UnityEngine.Vector3(1041, -346, -895) };
		flagsPositions[2] = new UnityEngine.Vector3[2] { new UnityEngine.Vector3(-35, 474, -895), new UnityEngine.Vector3(-35, 634, -895) };
		
		flagsPositions43 = new UnityEngine.Vector3[3][];
		
		// flagsPositions43 holds a single point per group, so indexing element [1] of these inner
		// arrays would throw IndexOutOfRangeException, while a loop over each inner array handles
		// both lengths.
		flagsPositions43[0] = new UnityEngine.Vector3[1] { new UnityEngine.Vector3(-634, -266, -895) };
		flagsPositions43[1] = new UnityEngine.Vector3[1] { new UnityEngine.Vector3(626, -284, -895) };
		// Group 2 reuses (-35, 474), the point that opens group 2 in the other two tables. Groups
		// 0 and 1 sit nearer the center than in flagsPositions (x -634 against -826, and 626
		// against 854).
		flagsPositions43[2] = new UnityEngine.Vector3[1] { new UnityEngine.Vector3(-35, 474, -895) };
		
		flagsPositions1610 = new UnityEngine.Vector3[3][];
		
		// Same layout as flagsPositions, except that the first points of groups 0 and 1 move
		// inward to x -758 and x 752, and the first point of group 1 also moves from y -346 to y
		// -302.
		flagsPositions1610[0] = new UnityEngine.Vector3[2] { new UnityEngine.Vector3(-758, -226, -895), new UnityEngine.Vector3(-5, 1, -895) };
		flagsPositions1610[1] = new UnityEngine.Vector3[2] { new UnityEngine.Vector3(752, -302, -895), new UnityEngine.Vector3(1041, -346, -895) };
		flagsPositions1610[2] = new UnityEngine.Vector3[2] { new UnityEngine.Vector3(-35, 474, -895), new UnityEngine.Vector3(-35, 634, -895) };
	}
	
	/// <summary>
	/// Loads the scene named Stage9 by name through Unity's scene loader; the name has to match a
	/// scene included in the build for the load to succeed.
	/// </summary>
	protected override void LoadPreviousLevel()
	{
		UnityEngine.Application.LoadLevel("Stage9");
	}
	
	/// <summary>
	/// Loads Stage11 the same way. Together with LoadPreviousLevel, this links the stage to its
	/// neighbours only by scene-name strings, so renaming a scene means editing these literals.
	/// </summary>
	protected override void LoadNextLevel()
	{
		UnityEngine.Application.LoadLevel("Stage11");
	}
	
	/// <summary>
	/// Prepares campaign mode by applying level settings, building the wave list and the tower
	/// table, then setting starting resources. Unlike the heroic and iron loaders, it never assigns
	/// maxUpgradeLevel, so that field keeps whatever value it already holds when campaign starts.
	/// </summary>
	protected override void LoadCampaignMode()
	{
		// Campaign passes 5 here, while heroic and iron modes both pass 4.
		GameSettings.LoadLevelSettings(5);
		
		// Both loaders assign a new waves array and a new unlockedTowers dictionary rather than
		// adding to existing ones, so running this after another mode leaves none of that mode's
		// entries.
		LoadCampaignWaves();
		LoadCampaignTowers();
		
		// Lives and gold are assigned after the settings call and both loaders, so these are the
		// values the mode ends with even if an earlier call here set them: 20 lives and 800 gold,
		// against 1 life with 1800 or 2200 gold in the other modes.
		currentLives = 20;
		currentGold = 800;
		
		// All three modes set canUseHeroes to true.
		canUseHeroes = true;
	}

	/// <summary>
	/// Builds the 31 campaign waves. Each Wave takes a WaveSpawn array and two ints, and some
	/// entries add two strings and a trailing bool. The second int is 0 or 1 in every entry. Only
	/// four entries set a string: "26" as the fourth argument of the first wave, and "36", "37" and
	/// "39" as the fifth argument of later waves; all the others pass string.Empty.
	/// </summary>
	protected override void LoadCampaignWaves()
	{
		// The declared length 31 must equal the number of initializers, as must every WaveSpawn[n]
		// inside, or C# rejects the code at compile time, so adding or removing an entry means
		// changing the count too. Waves whose trailing Wave argument is true come in adjacent
		// pairs: two EnemyGargoyle pairs and one EnemyRocketeer pair. In each pair the first wave
		// has a non-zero first int and the second has 0.
		waves = new Wave[31]
		{
			new Wave(new WaveSpawn[2] { new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 54, 250), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 54, 250) }, 800, 1, "26", string.Empty),
            new Wave(new WaveSpawn[1] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 3, 18, 200) }, 1500, 0),
            new Wave(new WaveSpawn[3] { new WaveSpawn("EnemyBandit", string.Empty, 0, 2, 18, 200), new WaveSpawn("EnemyBrigand", string.Empty, 0, 4, 36, 250), new WaveSpawn("EnemyBrigand", string.Empty, 0, 4, 36, 250) }, 0, 1),
            new Wave(new WaveSpawn[1] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 18, 200) }, 800, 0),
            new Wave(new WaveSpawn[3] { new WaveSpawn("EnemyBandit", string.Empty, 0, 3, 18, 200), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 36, 250), new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 36, 250) }, 0, 1),
            new Wave(new WaveSpawn[1] { new WaveSpawn("EnemyGargoyle", string.Empty, 0, 3, 108, 200) }, 800, 1, string.Empty, string.Empty, true),
            new Wave(new WaveSpawn[1] { new WaveSpawn("EnemyGargoyle", string.Empty, 0, 3, 108, 200) }, 0, 0, string.Empty, string.Empty, true),
            new Wave(new WaveSpawn[2] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 8, 18, 30), new WaveSpawn("EnemyDemon", string.Empty, 0, 2, 72, 200) }, 800, 0, string.Empty, "36"),
            new Wave(new WaveSpawn[2] { new WaveSpawn("EnemyBrigand", string.Empty, 0, 4, 36, 200), new WaveSpawn("EnemyBrigand", string.Empty, 0, 4, 36, 200) }, 0, 1),
            new Wave(new WaveSpawn[3] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 18, 50), new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 36, 50), new WaveSpawn("EnemyDemon", string.Empty, 0, 3, 72, 200) }, 1200, 0),
            new Wave(new WaveSpawn[3] { new WaveSpawn("EnemyBandit", string.Empty, 0, 4, 36, 200), new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 54, 50), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 36, 200) }, 0, 1),
            new Wave(new WaveSpawn[1] { new WaveSpawn("EnemyGargoyle", string.Empty, 0, 7, 108, 200) }, 1000, 1, string.Empty, string.Empty, true),
            new Wave(new WaveSpawn[1] { new WaveSpawn("EnemyGargoyle", string.Empty, 0, 7, 108, 200) }, 0, 0, string.Empty, string.Empty, true),
            new Wave(new WaveSpawn[5] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 18, 60), new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 36, 60), new WaveSpawn("EnemyDemon", string.Empty, 0, 2, 90, 250), new WaveSpawn("EnemyDemon", string.Empty, 0, 2, 90, 250), new WaveSpawn("EnemyDemon", string.Empty, 0, 2, 90, 250) }, 800, 0),
            new Wave(new WaveSpawn[3] { new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 36, 150), new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 36, 150), new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 36, 150) }, 0, 1),
            new Wave(new WaveSpawn[3] { new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 72, 60, true, 1), new WaveSpawn("EnemyDemon", string.Empty, 0, 2, 72, 200), new WaveSpawn("EnemyDemon", string.Empty, 0, 2, 72, 200) }, 1000, 0, string.Empty, "37"),
            new Wave(new WaveSpawn[6] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 18, 100), new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 36, 100), new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 2, 36, 100), new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 72, 60, true, 1), new WaveSpawn("EnemyDemon", string.Empty, 0, 2, 54, 250), new WaveSpawn("EnemyDemon", string.Empty, 0, 2, 54, 250) }, 1400, 0, string.Empty, "39"),
            new Wave(new WaveSpawn[2] { new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 36, 200), new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 36, 200) }, 0, 1),
            new Wave(new WaveSpawn[4] { new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 54, 70), new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 72, 130), new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 36, 70), new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 72, 130) }, 1400, 1),
            new Wave(new WaveSpawn[3] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 25, 18, 150), new WaveSpawn("EnemyWolf", string.Empty, 0, 8, 36, 150), new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 5, 54, 150) }, 1400, 0),
            new Wave(new WaveSpawn[4] { new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 72, 150, true, 1), new WaveSpawn("EnemyDemon", string.Empty, 0, 3, 54, 200), new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 3, 72, 250), new WaveSpawn("EnemyDemon", string.Empty, 0, 3, 54, 200) }, 1400, 0),
            new Wave(new WaveSpawn[3] { new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 54, 50, true, 1), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 4, 54, 250), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 54, 250) }, 1400, 1),
            new Wave(new WaveSpawn[4] { new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 72, 50, true, 1), new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 3, 36, 150), new WaveSpawn("EnemyDemon", string.Empty, 0, 4, 54, 150), new WaveSpawn("EnemyDemon", string.Empty, 0, 4, 54, 150) }, 2000, 0),
            new Wave(new WaveSpawn[1] { new WaveSpawn("EnemyRocketeer", string.Empty, 0, 4, 144, 150, true) }, 1400, 0, string.Empty, string.Empty, true),
            new Wave(new WaveSpawn[1] { new WaveSpawn("EnemyRocketeer", string.Empty, 0, 4, 144, 150, true) }, 0, 1, string.Empty, string.Empty, true),
            new Wave(new WaveSpawn[6] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 18, 100), new WaveSpawn("EnemyWolf", string.Empty, 0, 6, 36, 100), new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 3, 36, 100), new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 72, 50, true), new WaveSpawn("EnemyDemon", string.Empty, 0, 5, 108, 150), new WaveSpawn("EnemyDemon", string.Empty, 0, 5, 108, 150) }, 1400, 0),
            new Wave(new WaveSpawn[2] { new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 36, 200), new WaveSpawn("EnemySlayer", string.Empty, 0, 2, 271, 100, true) }, 0, 1),
            new Wave(new WaveSpawn[5] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 25, 18, 100), new WaveSpawn("EnemyWolf", string.Empty, 0, 12, 36, 100), new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 5, 36, 100), new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 72, 50, true), new WaveSpawn("EnemyDemon", string.Empty, 0, 10, 108, 150) }, 1400, 0),
            new Wave(new WaveSpawn[4] { new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 36, 200), new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 36, 200), new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 36, 200), new WaveSpawn("EnemyBandit", string.Empty, 0, 30, 36, 200) }, 0, 1),
            new Wave(new WaveSpawn[6] { new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 72, 50, true), new WaveSpawn("EnemyDemon", string.Empty, 0, 4, 54, 100), new WaveSpawn("EnemyDemon", string.Empty, 0, 4, 54, 250), new WaveSpawn("EnemyDemon", string.Empty, 0, 4, 54, 100), new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 72, 50, true), new WaveSpawn("EnemyDemon", string.Empty, 0, 4, 54, 100) }, 1400, 0),
            new Wave(new WaveSpawn[6] { new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 54, 100, true), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 5, 54, 200), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 5, 54, 200), new WaveSpawn("EnemyBrigand", string.Empty, 0, 12, 54, 300), new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 54, 100), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 5, 54, 300) }, 0, 1)
		};
	}

	/// <summary>
	/// Unlocks all 20 tower keys for the campaign, each mapped to true. This is the same key set
	/// that LoadHeroicTowers builds.
	/// </summary>
	protected override void LoadCampaignTowers()
	{
		// A fresh dictionary replaces any previous one. Dictionary.Add throws ArgumentException on
		// a repeated key, so each name may appear only once in this list.
		unlockedTowers = new System.Collections.Generic.Dictionary<string, bool>();
		unlockedTowers.Add("ArcherLvl1", true);
		unlockedTowers.Add("ArcherLvl2", true);
		unlockedTowers.Add("ArcherLvl3", true);
		unlockedTowers.Add("ArcherRanger", true);
		unlockedTowers.Add("ArcherMusketeer", true);
		unlockedTowers.Add("ArtilleryLvl1", true);
		unlockedTowers.Add("ArtilleryLvl2", true);
		unlockedTowers.Add("ArtilleryLvl3", true);
		unlockedTowers.Add("ArtilleryBFG", true);
		unlockedTowers.Add("ArtilleryTesla", true);
		unlockedTowers.Add("BarrackLvl1", true);
		unlockedTowers.Add("BarrackLvl2", true);
		unlockedTowers.Add("BarrackLvl3", true);
		unlockedTowers.Add("BarrackHolyOrder", true);
		unlockedTowers.Add("BarrackBarbarian", true);
		unlockedTowers.Add("MageLvl1", true);
		unlockedTowers.Add("MageLvl2", true);
		unlockedTowers.Add("MageLvl3", true);
		unlockedTowers.Add("MageArcane", true);
		unlockedTowers.Add("MageSorcerer", true);
	}
	
	/// <summary>
	/// Prepares heroic mode in the same order as LoadCampaignMode, adding an upgrade cap and
	/// changing the starting lives and gold.
	/// </summary>
	protected override void LoadHeroicMode()
	{
		GameSettings.LoadLevelSettings(4);
		
		// Set before the loaders, though neither of the loaders called below reads it.
		maxUpgradeLevel = 4;
		
		// Heroic mode has its own wave and tower methods, so edits to the campaign lists do not
		// reach this mode.
		LoadHeroicWaves();
		LoadHeroicTowers();
		
		currentLives = 1;
		currentGold = 1800;
		
		canUseHeroes = true;
	}

	/// <summary>
	/// Builds 12 heroic waves in strict pairs. The first, third, fifth and later odd entries have a
	/// non-zero first int and 1 as the second int, and every even entry has 0 and 0. Inserting or
	/// deleting a single wave shifts this alternation for every wave after it.
	/// </summary>
	protected override void LoadHeroicWaves()
	{
		// Each Wave here ends with false, which selects the constructor whose fourth parameter is
		// a bool rather than the string form used in the campaign list. Every WaveSpawn in this
		// file reads: enemy name, string.Empty, 0, three ints, then optionally a bool and an int.
		// In the tenth wave two EnemyDemonMage spawns carry trailing ints 1 and 2, and the
		// eleventh wave does the same with two EnemySlayer spawns.
		waves = new Wave[12]
		{
			new Wave(new WaveSpawn[3] { new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 54, 200), new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 90, 100), new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 90, 100) }, 800, 1, false),
            new Wave(new WaveSpawn[2] { new WaveSpawn("EnemyDemon", string.Empty, 0, 5, 162, 200), new WaveSpawn("EnemyDemon", string.Empty, 0, 5, 162, 200) }, 0, 0, false),
            new Wave(new WaveSpawn[4] { new WaveSpawn("EnemyBandit", string.Empty, 0, 15, 54, 200), new WaveSpawn("EnemyBrigand", string.Empty, 0, 8, 90, 100), new WaveSpawn("EnemyBrigand", string.Empty, 0, 8, 90, 100), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 90, 200) }, 1300, 1, false),
            new Wave(new WaveSpawn[3] { new WaveSpawn("EnemyDemon", string.Empty, 0, 3, 180, 200), new WaveSpawn("EnemyDemon", string.Empty, 0, 4, 180, 200), new WaveSpawn("EnemyDemon", string.Empty, 0, 5, 180, 200) }, 0, 0, false),
            new Wave(new WaveSpawn[2] { new WaveSpawn("EnemyBandit", string.Empty, 0, 30, 54, 200), new WaveSpawn("EnemyBandit", string.Empty, 0, 30, 45, 200) }, 1600, 1, false),
            new Wave(new WaveSpawn[1] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 85, 36, 200) }, 0, 0, false),
            new Wave(new WaveSpawn[3] { new WaveSpawn("EnemySlayer", string.Empty, 0, 2, 271, 200, true), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 7, 108, 200), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 7, 108, 200) }, 1200, 1, false),
            new Wave(new WaveSpawn[3] { new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 90, 250), new WaveSpawn("EnemyDemon", string.Empty, 0, 7, 108, 250), new WaveSpawn("EnemyDemon", string.Empty, 0, 7, 108, 200) }, 0, 0, false),
            new Wave(new WaveSpawn[1] { new WaveSpawn("EnemySlayer", string.Empty, 0, 8, 451, 200) }, 1800, 1, false),
            new Wave(new WaveSpawn[6] { new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 0, 0, true, 1), new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 0, 200, true, 2), new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 5, 72, 200), new WaveSpawn("EnemyDemon", string.Empty, 0, 10, 90, 250), new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 5, 72, 200), new WaveSpawn("EnemyDemon", string.Empty, 0, 10, 90, 200) }, 0, 0, false),
            new Wave(new WaveSpawn[7] { new WaveSpawn("EnemyBandit", string.Empty, 0, 25, 45, 150), new WaveSpawn("EnemyBrigand", string.Empty, 0, 15, 54, 200), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 8, 54, 300), new WaveSpawn("EnemySlayer", string.Empty, 0, 2, 180, 100, true), new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1), new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 200, true, 2), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 6, 54, 300) }, 2200, 1, false),
            new Wave(new WaveSpawn[7] { new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 2, 72, 150), new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 3, 72, 150), new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 90, 200, true), new WaveSpawn("EnemyDemon", string.Empty, 0, 10, 90, 200), new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 3, 72, 200), new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 90, 200, true), new WaveSpawn("EnemyDemon", string.Empty, 0, 10, 90, 200) }, 0, 0, false)
		};
	}
	
	/// <summary>
	/// Same 20 keys as the campaign table, each set to true. Because each method builds its own
	/// dictionary, an edit to one list is not reflected in the other.
	/// </summary>
	protected override void LoadHeroicTowers()
	{
		unlockedTowers = new System.Collections.Generic.Dictionary<string, bool>();
		unlockedTowers.Add("ArcherLvl1", true);
		unlockedTowers.Add("ArcherLvl2", true);
		unlockedTowers.Add("ArcherLvl3", true);
		unlockedTowers.Add("ArcherRanger", true);
		unlockedTowers.Add("ArcherMusketeer", true);
		unlockedTowers.Add("ArtilleryLvl1", true);
		unlockedTowers.Add("ArtilleryLvl2", true);
		unlockedTowers.Add("ArtilleryLvl3", true);
		unlockedTowers.Add("ArtilleryBFG", true);
		unlockedTowers.Add("ArtilleryTesla", true);
		unlockedTowers.Add("BarrackLvl1", true);
		unlockedTowers.Add("BarrackLvl2", true);
		unlockedTowers.Add("BarrackLvl3", true);
		unlockedTowers.Add("BarrackHolyOrder", true);
		unlockedTowers.Add("BarrackBarbarian", true);
		unlockedTowers.Add("MageLvl1", true);
		unlockedTowers.Add("MageLvl2", true);
		unlockedTowers.Add("MageLvl3", true);
		unlockedTowers.Add("MageArcane", true);
		unlockedTowers.Add("MageSorcerer", true);
	}
	
	/// <summary>
	/// Prepares iron mode in the same order as heroic mode, with 2200 starting gold and the reduced
	/// tower table from LoadIronTowers.
	/// </summary>
	protected override void LoadIronMode()
	{
		// Passes 4 as heroic mode does. Within this method, iron and heroic differ only in their
		// waves, towers and gold.
		GameSettings.LoadLevelSettings(4);
		
		maxUpgradeLevel = 4;
		
		LoadIronWaves();
		LoadIronTowers();
		
		currentLives = 1;
		currentGold = 2200;
		
		canUseHeroes = true;
	}
	
	/// <summary>
	/// Builds just two long waves. The first has 13 spawns with 800 and 1 as its two ints, and the
	/// second has 23 spawns with 0 and 0, matching the pairing the heroic waves follow.
	/// </summary>
	protected override void LoadIronWaves()
	{
		// The sizes 2, 13 and 23 must match the initializer counts or the code does not compile.
		// EnemyMarauder appears only in this mode's waves; some of its entries pass a trailing
		// true and one does not.
		waves = new Wave[2]
		{
			new Wave(new WaveSpawn[13] { new WaveSpawn("EnemyBandit", string.Empty, 0, 20, 81, 150), new WaveSpawn("EnemyBandit", string.Empty, 0, 20, 72, 550), new WaveSpawn("EnemyBrigand", string.Empty, 0, 12, 180, 150), new WaveSpawn("EnemyMarauder", string.Empty, 0, 2, 180, 150, true), new WaveSpawn("EnemyBrigand", string.Empty, 0, 15, 108, 400), new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 126, 100), new WaveSpawn("EnemyMarauder", string.Empty, 0, 3, 180, 100), new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 126, 200), new WaveSpawn("EnemyMarauder", string.Empty, 0, 3, 180, 150, true), new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 126, 500), new WaveSpawn("EnemyBandit", string.Empty, 0, 40, 63, 150), new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 8, 54, 150), new WaveSpawn("EnemySlayer", string.Empty, 0, 5, 361, 250, true) }, 800, 1, false),
			new Wave(new WaveSpawn[23] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 72, 50), new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 63, 50), new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 54, 50), new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 45, 50), new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 45, 50), new WaveSpawn("EnemyDemon", string.Empty, 0, 4, 54, 450), new WaveSpawn("EnemyWolf", string.Empty, 0, 6, 90, 200), new WaveSpawn("EnemyWolf", string.Empty, 0, 6, 90, 200), new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 27, 50), new WaveSpawn("EnemyDemon", string.Empty, 0, 5, 108, 300), new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 27, 50), new WaveSpawn("EnemyDemon", string.Empty, 0, 5, 108, 200), new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 27, 350), new WaveSpawn("EnemyDemon", string.Empty, 0, 8, 180, 200), new WaveSpawn("EnemyDemon", string.Empty, 0, 8, 135, 100), new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 144, 100, true), new WaveSpawn("EnemyDemon", string.Empty, 0, 8, 135, 100), new WaveSpawn("EnemyDemon", string.Empty, 0, 8, 135, 600), new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 3, 180, 200), new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 30, 36, 200), new WaveSpawn("EnemyDemonMage", string.Empty, 0, 3, 72, 100, true), new WaveSpawn("EnemyDemon", string.Empty, 0, 5, 144, 100), new WaveSpawn("EnemyDemon", string.Empty, 0, 4, 144, 100) }, 0, 0, false)
		};
	}
	
	/// <summary>
	/// Builds the iron tower table with 15 keys: the same archer, barrack and mage entries as the
	/// other modes, with no Artillery key at all.
	/// </summary>
	protected override void LoadIronTowers()
	{
		// A new dictionary replaces the previous one, so Artillery entries from an earlier mode do
		// not carry over into iron mode.
		unlockedTowers = new System.Collections.Generic.Dictionary<string, bool>();
		unlockedTowers.Add("ArcherLvl1", true);
		unlockedTowers.Add("ArcherLvl2", true);
		unlockedTowers.Add("ArcherLvl3", true);
		unlockedTowers.Add("ArcherRanger", true);
		unlockedTowers.Add("ArcherMusketeer", true);
		unlockedTowers.Add("BarrackLvl1", true);
		unlockedTowers.Add("BarrackLvl2", true);
		unlockedTowers.Add("BarrackLvl3", true);
		unlockedTowers.Add("BarrackHolyOrder", true);
		unlockedTowers.Add("BarrackBarbarian", true);
		unlockedTowers.Add("MageLvl1", true);
		unlockedTowers.Add("MageLvl2", true);
		unlockedTowers.Add("MageLvl3", true);
		unlockedTowers.Add("MageArcane", true);
		unlockedTowers.Add("MageSorcerer", true);
	}
}
