using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One level of the game. Each mode loader sets the waves, unlocked towers, lives, gold and hero
/// use, replacing whatever a previously loaded mode left in those fields.
/// </summary>
public partial class Stage5 : StageBase
{
	public Stage5()
	{
	}

	#region mandatory methods for stage creation
	protected override void InitCustom()
	{
		//terrain type of this level
		this.terrain = terrainType.GRASS;

		//defend point of this level
		this.defendPoint = new Vector2(270, 442);
	}

	/// <summary>
	/// Three parallel jagged arrays, each with three entries of two points at z = -895. Keep all
	/// three the same shape when adding or removing an entry.
	/// </summary>
	protected override void LoadFlagPositions()
	{
		//level flag positions initialized here
		flagsPositions = new Vector3[3][];
		flagsPositions[0] = new Vector3[]
		{
			new Vector3(30, -398, -895),
			new Vector3(44, -592, -895)
		};
		flagsPositions[1] = new Vector3[]
		{
			new Vector3(102, -398, -895),
			new Vector3(0, -592, -895)
		};
		flagsPositions[2] = new Vector3[]
		{
			new Vector3(691, -309, -895),
			new Vector3(898, 0, -895)
		};

		// This set matches the first set except for the second point of entry 1 (x 0 becomes 88)
		// and both points of entry 2, which move left by 59 and 58 (691 to 632, 898 to 840).
		flagsPositions43 = new Vector3[3][];
		flagsPositions43[0] = new Vector3[]
		{
			new Vector3(30, -398, -895),
			new Vector3(44, -592, -895)
		};
		flagsPositions43[1] = new Vector3[]
		{
			new Vector3(102, -398, -895),
			new Vector3(88, -592, -895)
		};
		flagsPositions43[2] = new Vector3[]
		{
			new Vector3(632, -309, -895),
			new Vector3(840, 0, -895)
		};

		// This set mixes the other two. Entry 1 matches the flagsPositions43 set, and entry 2
		// keeps x 691 from the first set but takes x 840 from the flagsPositions43 set.
		flagsPositions1610 = new Vector3[3][];
		flagsPositions1610[0] = new Vector3[]
		{
			new Vector3(30, -398, -895),
			new Vector3(44, -592, -895)
		};
		flagsPositions1610[1] = new Vector3[]
		{
			new Vector3(102, -398, -895),
			new Vector3(88, -592, -895)
		};
		flagsPositions1610[2] = new Vector3[]
		{
			new Vector3(691, -309, -895),
			new Vector3(840, 0, -895)
		};
	}

	protected override void LoadPreviousLevel()
	{
		// Scenes are loaded by name, so renaming the Stage4 scene breaks the back link. The name
		// must also be present in the build's scene list.
		Application.LoadLevel("Stage4");
	}
	
	protected override void LoadNextLevel()
	{
		// Same rule as for the previous level: the Stage6 scene must exist under exactly this name
		// in the build.
		Application.LoadLevel("Stage6");
	}
	#endregion

	#region campaign mode support methods
	/// <summary>
	/// Lives and gold are assigned after the settings and loaders run, so these values stand over
	/// anything those calls may have set.
	/// </summary>
	protected override void LoadCampaignMode()
	{
		// Campaign passes 5 here, while the heroic and iron modes both pass 3.
		GameSettings.LoadLevelSettings(5);
		// The waves and towers are rebuilt in full on each load, so nothing from a previously
		// loaded mode carries over in these two fields.
		LoadCampaignWaves();
		LoadCampaignTowers();

		this.currentLives = 20;
		this.currentGold = 700;

		// Heroes are allowed only in campaign mode. Heroic and iron both set this to false.
		this.canUseHeroes = true;
	}
	
	/// <summary>
	/// 27 waves, played in array order. The six-argument Wave overload appears only on waves 5, 7,
	/// 13, 18 and 26. Every other wave uses the four-argument form.
	/// </summary>
	protected override void LoadCampaignWaves()
	{
		//waves information initialized here
		this.waves = new Wave[]
		{
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 90, 200, false, 0),
				//terrain, count, pause, duration, flying, armor

			},
			800,
			0,
			false),

			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyBandit", string.Empty, 0, 4, 90, 200, false, 0)
				//terrain, count, pause, duration, flying, armor
			},
			0,
			1,
			false),


			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 36, 200, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 36, 200, false, 0)
			},
			800,
			0,
			false),

			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyBandit", string.Empty, 0, 4, 36, 200, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBandit", string.Empty, 0, 4, 36, 200, false, 0)
			},
			0,
			1,
			false),

			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 3, 54, 120, false, 0),
				//terrain, count, pause, duration, flying, armor

				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 4, 54, 200, false, 0)
			},
			1200,
			2,
			string.Empty,
			"21",
			false),

			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 4, 36, 200, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 4, 36, 200, false, 0)
			},
			800,
			2,
			false),


			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 18, 300, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 36, 200, false, 0)
			},
			800,
			0,
			"14",
			string.Empty,
			false),

			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 18, 300, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 36, 200, false, 0)
			},
			0,
			1,
			false),



			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 108, 200, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBandit", string.Empty, 0, 3, 90, 200, false, 0)
			},
			800,
			0,
			false),

			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 90, 400, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 108, 200, false, 0),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 90, 200, false, 0)
			},
			0,
			1,
			false),



			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 100, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 100, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 100, false, 0)
			},
			800,
			0,
			false),

			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 100, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 100, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 100, false, 0)
			},
			0,
			1,
			false),



			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 18, 100, false, 0),
			},
			800,
			0,
			string.Empty,
			"24",
			false),

			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 18, 100, false, 0),
			},
			0,
			1,
			false),



			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 18, 150, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 150, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 18, 150, false, 0)
				//terrain, count, pause, duration, flying, armor
			},
			800,
			0,
			false),

			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 18, 150, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 150, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 18, 150, false, 0)
				//terrain, count, pause, duration, flying, armor
			},
			0,
			1,
			false),



			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 54, 200, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 54, 200, false, 0)
				//terrain, count, pause, duration, flying, armor
			},
			800,
			2,
			false),

			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpider", string.Empty, 0, 2, 180, 200, false, 0)
				//terrain, count, pause, duration, flying, armor
			},
			800,
			2,
			string.Empty,
			"20",
			false),

			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 180, 200, false, 0)
				//terrain, count, pause, duration, flying, armor
			},
			800,
			2,
			false),



			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 36, 250, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 36, 250, false, 0)
				//terrain, count, pause, duration, flying, armor
			},
			800,
			0,
			false),

			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 250, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 250, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 250, false, 0)
			},
			0,
			1,
			false),



			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpider", string.Empty, 0, 2, 271, 250, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemySpider", string.Empty, 0, 2, 271, 200, false, 0)
				//terrain, count, pause, duration, flying, armor
			},
			0,
			2,
			false),



			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 4, 45, 300, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 4, 45, 300, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 4, 45, 300, false, 0)
				//terrain, count, pause, duration, flying, armor
			},
			800,
			0,
			false),

			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 54, 300, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 45, 300, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 54, 300, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 45, 300, false, 0)
				//terrain, count, pause, duration, flying, armor
			},
			0,
			1,
			false),

			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpider", string.Empty, 0, 2, 108, 400, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemySpider", string.Empty, 0, 2, 108, 200, false, 0)
				//terrain, count, pause, duration, flying, armor
			},
			0,
			2,
			false),


			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 180, 250, true, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 54, 150, false, 0),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 36, 150, false, 0)
				//terrain, count, pause, duration, flying, armor
			},
			1000,
			0,
			string.Empty,
			"19",
			false),

			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 361, 100, true, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 54, 150, false, 0),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 36, 150, false, 0)
				//terrain, count, pause, duration, flying, armor
			},
			0,
			1,
			false)
		};
	}

	public void EnableRangerTower()
	{
		// Dictionary.Add throws ArgumentException when the key already exists, so this works once
		// after LoadCampaignTowers, whose list has no ArcherRanger entry. A second call throws, as
		// does a call after the heroic or iron tower lists, which already contain it.
		this.unlockedTowers.Add("ArcherRanger", true);
	}
	#endregion

	protected override void LoadCampaignTowers()
	{
		// A fresh dictionary is built on every call, so a ranger added earlier by
		// EnableRangerTower is dropped when the campaign towers are reloaded.
		unlockedTowers = new Dictionary<string, bool>();

		unlockedTowers.Add("ArcherLvl1", true);
		unlockedTowers.Add("ArcherLvl2", true);
		unlockedTowers.Add("ArcherLvl3", true);
		unlockedTowers.Add("ArtilleryLvl1", true);
		unlockedTowers.Add("ArtilleryLvl2", true);
		unlockedTowers.Add("ArtilleryLvl3", true);
		unlockedTowers.Add("BarrackLvl1", true);
		unlockedTowers.Add("BarrackLvl2", true);
		unlockedTowers.Add("BarrackLvl3", true);
		unlockedTowers.Add("MageLvl1", true);
		unlockedTowers.Add("MageLvl2", true);
		unlockedTowers.Add("MageLvl3", true);
	}

	#region heroic mode support methods
	protected override void LoadHeroicMode()
	{
		GameSettings.LoadLevelSettings(3);
		// Heroic and iron cap upgrades at 3. The campaign loader never assigns maxUpgradeLevel, so
		// in campaign mode it keeps whatever value it already held.
		this.maxUpgradeLevel = 3;
		LoadHeroicWaves();
		LoadHeroicTowers();

		// Heroic and iron both start with 1 life, compared with 20 in the campaign. Iron gets 1500
		// gold, heroic 1000 and the campaign 700.
		this.currentLives = 1;
		this.currentGold = 1000;

		this.canUseHeroes = false;
	}

	/// <summary>
	/// 14 waves, all built with the four-argument Wave overload, unlike the campaign list.
	/// </summary>
	protected override void LoadHeroicWaves()
	{
		//waves information initialized here
		this.waves = new Wave[]
		{
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyBandit", string.Empty, 0, 3, 27, 200, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBandit", string.Empty, 0, 4, 27, 100, false, 0)
			},
			800,
			0,
			false),
			
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 54, 200, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 54, 100, false, 0)
			},
			0,
			1,
			false),
			
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 4, 36, 200, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 3, 36, 200, false, 0)
			},
			0,
			2,
			false),
			
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 54, 100, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 45, 100, false, 0),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 8, 36, 100, false, 0),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 36, 100, false, 0)
			},
			800,
			0,
			false),

			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 3, 54, 100, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 3, 54, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 3, 54, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 3, 54, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 3, 54, 100, false, 0)
			},
			0,
			2,
			false),
			
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 27, 200, true, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 54, 100, false, 0),
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 27, 200, true, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 54, 100, false, 0)
			},
			1000,
			1,
			false),
			
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 4, 54, 100, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 4, 54, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 4, 54, 100, false, 0)
			},
			0,
			2,
			false),
			
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 27, 50, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemySpider", string.Empty, 0, 1, 54, 100, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 27, 50, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemySpider", string.Empty, 0, 1, 54, 100, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 27, 50, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 90, 200, false, 0)
			},
			1000,
			2,
			false),
			
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyBandit", string.Empty, 0, 8, 45, 200, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 36, 200, false, 0),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 27, 100, false, 0)
			},
			1200,
			0,
			false),
			
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 4, 54, 200, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 54, 100, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 54, 100, false, 0)
			},
			0,
			1,
			false),
			
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 36, 200, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 36, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 36, 200, false, 0)
			},
			0,
			2,
			false),
			
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 4, 253, 200, false, 0)
			},
			1200,
			0,
			false),
			
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 4, 289, 200, false, 0)
			},
			0,
			1,
			false),
			
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpider", string.Empty, 0, 4, 271, 200, false, 0)
			},
			0,
			2,
			false)
		};
	}
	#endregion

	protected override void LoadHeroicTowers()
	{
		unlockedTowers = new Dictionary<string, bool>();

		// Unlike the campaign list, this one includes ArcherRanger from the start, so
		// EnableRangerTower must not be called in this mode.
		unlockedTowers.Add("ArcherLvl1", true);
		unlockedTowers.Add("ArcherLvl2", true);
		unlockedTowers.Add("ArcherLvl3", true);
		unlockedTowers.Add("ArcherRanger", true);
		unlockedTowers.Add("ArtilleryLvl1", true);
		unlockedTowers.Add("ArtilleryLvl2", true);
		unlockedTowers.Add("ArtilleryLvl3", true);
		unlockedTowers.Add("BarrackLvl1", true);
		unlockedTowers.Add("BarrackLvl2", true);
		unlockedTowers.Add("BarrackLvl3", true);
		unlockedTowers.Add("MageLvl1", true);
		unlockedTowers.Add("MageLvl2", true);
		unlockedTowers.Add("MageLvl3", true);
	}

	#region iron madness mode support methods
	protected override void LoadIronMode()
	{
		// Iron uses the same settings index and upgrade cap as heroic. Only the waves, the tower
		// list and the starting gold differ.
		GameSettings.LoadLevelSettings(3);
		this.maxUpgradeLevel = 3;
		LoadIronWaves();
		LoadIronTowers();

		this.currentLives = 1;
		this.currentGold = 1500;

		this.canUseHeroes = false;
	}

	/// <summary>
	/// Three waves, all using the four-argument Wave overload. The fourth WaveSpawn arguments in
	/// the first wave sum to 1+4+5+5+6+5+5+5+5+15+2 = 58.
	/// </summary>
	protected override void LoadIronWaves()
	{
		//waves information initialized here
		this.waves = new Wave[]
		{
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 54, 150, true, 1),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBandit", string.Empty, 0, 4, 54, 100, false, 0),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 54, 100, false, 0),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 54, 100, false, 0),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 54, 300, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 54, 150, false, 0),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 54, 150, false, 0),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 54, 150, false, 0),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 54, 350, false, 0),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 15, 36, 100, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 2, 36, 100, true, 1)
			},
			800,
			0,
			false),
			
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 54, 150, true, 2),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 54, 150, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 54, 150, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 4, 54, 150, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 54, 350, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 72, 200, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 72, 200, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 72, 400, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 150, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 3, 180, 150, true, 2)
			},
			0,
			1,
			false),
			
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpider", string.Empty, 0, 2, 361, 200, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 271, 350, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 5, 54, 150, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 5, 54, 150, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 5, 54, 150, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 5, 54, 350, false, 0),
				//terrain, count, pause, duration, flying, armor
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 15, 36, 350, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 5, 271, 200, false, 0)
			},
			0,
			2,
			false)
		};
	}
	#endregion

	protected override void LoadIronTowers()
	{
		// The iron list leaves out the barrack entries that the campaign and heroic lists include,
		// so any lookup of a Barrack key finds nothing here.
		unlockedTowers = new Dictionary<string, bool>();
		
		unlockedTowers.Add("ArcherLvl1", true);
		unlockedTowers.Add("ArcherLvl2", true);
		unlockedTowers.Add("ArcherLvl3", true);
		unlockedTowers.Add("ArcherRanger", true);
		unlockedTowers.Add("ArtilleryLvl1", true);
		unlockedTowers.Add("ArtilleryLvl2", true);
		unlockedTowers.Add("ArtilleryLvl3", true);
		unlockedTowers.Add("MageLvl1", true);
		unlockedTowers.Add("MageLvl2", true);
		unlockedTowers.Add("MageLvl3", true);

		// GameObject.Find only returns an active object, and returns null when none has this name.
		// In that case the foreach below throws NullReferenceException, so an active IronTowers
		// object must be in the scene before the iron towers load.
		GameObject towerListContainer = GameObject.Find("IronTowers");

		// Enumerating a Transform visits only its direct children; deeper descendants are left as
		// they are.
		foreach(Transform towerTransform in towerListContainer.transform)
		{
			towerTransform.gameObject.SetActive(true);
			// Every direct child must carry a TowerBase whose buildTerrain is set. Otherwise
			// GetComponent returns null and the loop throws partway, leaving earlier children
			// shown and later ones hidden.
			towerTransform.GetComponent<TowerBase>().buildTerrain.gameObject.SetActive(false);
		}
	}
}
