/*
 * Stage4 sets up one StageBase level. It fills in the terrain, the defend point, flag marker
 * coordinates and the scenes to load before and after this one. For each of three modes (campaign,
 * heroic and iron) it also builds a starting state: level settings, enemy waves, unlocked towers,
 * lives, gold and whether heroes are allowed. Each mode method calls
 * GameSettings.LoadLevelSettings, then its own wave and tower loaders, then assigns the numeric
 * fields. Every loader replaces the inherited waves and unlockedTowers fields outright, so if two
 * mode methods run, the last one wins.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class Stage4 : StageBase
{
	#region implemented abstract members of StageBase

	/// <summary>
	/// The constructor does nothing. All stage data is filled in by the overrides below.
	/// </summary>
	public Stage4 ()
	{
	}

	/// <summary>
	/// Sets the values that every mode shares: no mode method below touches terrain or defendPoint.
	/// </summary>
	protected override void InitCustom ()
	{
		terrain = terrainType.GRASS;
		// defendPoint is a 2D point, while the flag positions below are 3D vectors with a fixed z
		// of -895.
		defendPoint = new Vector2 (82, 454);
	}

	/// <summary>
	/// Fills three jagged arrays of flag coordinates. Each has two outer entries, and all points
	/// share y values of -456 or -603 and z of -895.
	/// </summary>
	protected override void LoadFlagPositions ()
	{
		// This array has two points per entry. Entry 0 goes from (-125,-456) to (0,-603), and
		// entry 1 goes from (-49,-456) to (-62,-603).
		flagsPositions = new Vector3[2][];
		flagsPositions[0] = new Vector3[]{
			new Vector3(-125, -456, -895), 
			new Vector3(0, -603, -895)
		};
		flagsPositions[1] = new Vector3[]{
			new Vector3(-49, -456, -895),
			new Vector3(-62, -603, -895)
		};

		// flagsPositions43 keeps a single point per entry. The x values are nudged inward from the
		// first default points: -125 becomes -120, and -49 becomes -56.
		flagsPositions43 = new Vector3[2][];
		flagsPositions43[0] = new Vector3[]{
			new Vector3(-120, -456, -895)
		};
		flagsPositions43[1] = new Vector3[]{
			new Vector3(-56, -456, -895)
		};

		// flagsPositions1610 keeps a single point per entry, equal to the first point of each
		// default entry.
		flagsPositions1610 = new Vector3[2][];
		flagsPositions1610[0] = new Vector3[]{
			new Vector3(-125, -456, -895)
		};
		flagsPositions1610[1] = new Vector3[]{
			new Vector3(-49, -456, -895)
		};
	}

	/// <summary>
	/// Loads by scene name, so the string must match a scene included in the build or the load
	/// fails.
	/// </summary>
	protected override void LoadPreviousLevel ()
	{
		Application.LoadLevel("Stage3");
	}

	/// <summary>
	/// Same rule as LoadPreviousLevel: "Stage5" must name a scene in the build.
	/// </summary>
	protected override void LoadNextLevel ()
	{
		Application.LoadLevel("Stage5");
	}

	/// <summary>
	/// Campaign setup. Unlike the heroic and iron methods, it passes 5 rather than 2 to
	/// LoadLevelSettings and never assigns maxUpgradeLevel, so that field keeps whatever value it
	/// already had.
	/// </summary>
	protected override void LoadCampaignMode ()
	{
		GameSettings.LoadLevelSettings(5);

		// The waves and towers are loaded after the settings call. The lives, gold and hero flag
		// are assigned last, so these literals are the final values of those fields when the
		// method returns.
		LoadCampaignWaves();
		LoadCampaignTowers();
		
		// Campaign starts with 20 lives and 520 gold, compared with 1 life and 600 or 1200 gold in
		// heroic and iron.
		currentLives = 20;
		currentGold = 520;

		// Campaign is the only mode in this stage that allows heroes.
		canUseHeroes = true;
	}

	/// <summary>
	/// Builds 26 Waves, each from a WaveSpawn array followed by two ints and, for some waves, extra
	/// strings. Waves mostly come in pairs: the odd wave has a non-zero first int and a 0 second
	/// int, and the even wave has 0 and 1. Waves 9 and 10 break this with 500,1 and 0,0. Several
	/// pairs repeat their spawn lists exactly, such as 3/4, 17/18, 19/20, 21/22, 23/24 and 25/26,
	/// so a change to one usually needs mirroring in its partner. Wave 9's second spawn is the only
	/// one in this stage with a non-empty second name and a non-zero third argument.
	/// </summary>
	protected override void LoadCampaignWaves ()
	{	
		// 26 Waves
		waves = new Wave[]{
            // Wave 1
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyGoblin"	, string.Empty,	0,   10, 36,  200),
				new WaveSpawn("EnemyFatOrc"	, string.Empty,	0,   3,  45,  200)
			}, 800	, 0, "13"),

			// Wave 2
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyGoblin"	, string.Empty,	0,   10, 54,  200),
				new WaveSpawn("EnemyFatOrc"	, string.Empty,	0,   3,  45,  200)
			}, 0	, 1),

			// Wave 3
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyFatOrc"	, string.Empty,	0,   2, 54,  100),
				new WaveSpawn("EnemyGoblin"	, string.Empty,	0,   4, 54,  200),

				new WaveSpawn("EnemyFatOrc"	, string.Empty,	0,   2, 54,  100),
				new WaveSpawn("EnemyGoblin"	, string.Empty,	0,   6, 54,  200)
			}, 700	, 0),

			// Wave 4
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyFatOrc"	, string.Empty,	0,   2, 54,  100),
				new WaveSpawn("EnemyGoblin"	, string.Empty,	0,   4, 54,  200),

				new WaveSpawn("EnemyFatOrc"	, string.Empty,	0,   2, 54,  100),
				new WaveSpawn("EnemyGoblin"	, string.Empty,	0,   6, 54,  200)
			}, 0	, 1),

			// Wave 5
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyGoblin"	, string.Empty,		0,   4, 18, 30),
				new WaveSpawn("EnemyGoblin"	, string.Empty,		0,   4, 18, 30),
				new WaveSpawn("EnemyShaman"	, string.Empty,		0,   1, 18,  50),
				new WaveSpawn("EnemyGoblin"	, string.Empty,		0,   6, 18, 30),

				new WaveSpawn("EnemyGoblin"	, string.Empty,		0,   6, 18, 30)
			}, 700	, 0),

			// Wave 6
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyFatOrc"	, string.Empty,		0,   5, 108, 50),
				new WaveSpawn("EnemyShaman"	, string.Empty,		0,   1, 18,  50)
			}, 0	, 1),

			// Wave 7
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyGoblin"	, string.Empty,	0,   20, 63,  100)
			}, 600	, 0),

			// Wave 8
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyGoblin"	, string.Empty,	0,   30, 63,  100)
			}	, 0, 1),

			// Wave 9
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyFatOrc"		, string.Empty,	0, 5, 108, 100),
				new WaveSpawn("EnemyFatOrc"		, "EnemyShaman",	4, 6, 108, 100)
			}, 500	, 1),

			// Wave 10
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyGoblin"	, string.Empty,	0,   20, 54,  100)
			}, 0, 0),

			// Wave 11
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyBandit"	, string.Empty,	0,   3, 54,  200)
			}, 1400	, 0, string.Empty, "16"),

			// Wave 12
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyBandit"	, string.Empty,	0,   3, 54,  200),
				new WaveSpawn("EnemyBandit"	, string.Empty,	0,   3, 54,  200)
			}	, 0,1),

			// Wave 13
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyWolfSmall"	, string.Empty,	0,   5, 36,  100),
				new WaveSpawn("EnemyBandit"		, string.Empty,	0,   4, 36,  200),

				new WaveSpawn("EnemyWolfSmall"	, string.Empty,	0,   4, 36,  100)
			}, 600	, 0),

			// Wave 14
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyWolfSmall"	, string.Empty,	0,   4, 36,  100),
				new WaveSpawn("EnemyBandit"		, string.Empty,	0,   4, 36,  200),

				new WaveSpawn("EnemyWolfSmall"	, string.Empty,	0,   5, 36,  100)
			}	, 0,1),

			// Wave 15
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyFatOrc"	, string.Empty,		0,   5, 108,  200),
				new WaveSpawn("EnemyShaman"	, string.Empty,		0,   2, 36,  200)
			}, 500	, 0),

			// Wave 16
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyOgre"	, string.Empty,		0,   1, 108,  200),
				new WaveSpawn("EnemyShaman"	, string.Empty,		0,   2, 36,  200)
			}	, 0, 1),

			// Wave 17
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyBandit"		, string.Empty,	0,   4, 72,  100),
				new WaveSpawn("EnemyBandit"		, string.Empty,	0,   4, 54,  100),
				new WaveSpawn("EnemyFatOrc"		, string.Empty,	0,   7, 54,  100)
			}, 800	, 0),

			// Wave 18
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyBandit"		, string.Empty,	0,   4, 72,  100),
				new WaveSpawn("EnemyBandit"		, string.Empty,	0,   4, 54,  100),
				new WaveSpawn("EnemyFatOrc"		, string.Empty,	0,   7, 54,  100)
			}	, 0, 1),

			// Wave 19
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyFatOrc"		,string.Empty,	0,   4,  54,  250),
				new WaveSpawn("EnemyBandit"		,string.Empty,	0,   6,  36,  200),
				new WaveSpawn("EnemyShaman"		,string.Empty,	0,   3,  36,  200)
			}, 1200	, 0),

			// Wave 20
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyFatOrc"		,string.Empty,	0,   4,  54,  250),
				new WaveSpawn("EnemyBandit"		,string.Empty,	0,   6,  36,  200),
				new WaveSpawn("EnemyShaman"		,string.Empty,	0,   3,  36,  200)
			}	, 0, 1),

			// Wave 21
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyBrigand"	, string.Empty,	0,   4, 54,  200)
			}	, 800	, 0, string.Empty, "17"),

			// Wave 22
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyBrigand"	, string.Empty,	0, 4, 54,  200)
			}, 0, 1),

			// Wave 23
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyBandit"		, string.Empty,	0,   8, 54, 150),
				new WaveSpawn("EnemyBrigand"	, string.Empty,	0,   4, 90, 100),
				new WaveSpawn("EnemyShaman"		, string.Empty,	0,   3, 54, 100)
			}	, 1200, 0),

			// Wave 24
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyBandit"		, string.Empty,	0,   8, 54, 150),
				new WaveSpawn("EnemyBrigand"	, string.Empty,	0,   4, 90, 100),
				new WaveSpawn("EnemyShaman"		, string.Empty,	0,   3, 54, 100)
			}	, 0, 1),

			// Wave 25
			new Wave(new WaveSpawn[] { 	
				new WaveSpawn("EnemyBrigand"		, string.Empty,	0,   3, 36,  300),
				new WaveSpawn("EnemyBandit"		, string.Empty,	0,   6, 54,  200),
				new WaveSpawn("EnemyBrigand"   , string.Empty,	0,   3, 36,  300),
				new WaveSpawn("EnemyShaman"     , string.Empty,	0,   2, 54,  100)
			}	, 1200, 0),

			// Wave 26
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyBrigand"		, string.Empty,	0,   3, 36,  300),
				new WaveSpawn("EnemyBandit"		, string.Empty,	0,   6, 54,  200),
				new WaveSpawn("EnemyBrigand"   , string.Empty,	0,   3, 36,  300),
				new WaveSpawn("EnemyShaman"     , string.Empty,	0,   2, 54,  100)
			}	, 0, 1)
		};
	}

	/// <summary>
	/// Creates a fresh dictionary so that entries from an earlier call cannot linger. It also means
	/// the Add calls cannot hit duplicate keys, which would make Dictionary.Add throw an
	/// ArgumentException. All four tower lines unlock levels 1 to 3.
	/// </summary>
	protected override void LoadCampaignTowers ()
	{
		// Every key maps to true. A tower kept out of a mode is left out as a key, not stored as
		// false; compare LoadIronTowers.
		unlockedTowers = new Dictionary<string, bool>();
		unlockedTowers.Add("ArcherLvl1",    true);
		unlockedTowers.Add("ArcherLvl2",    true);
		unlockedTowers.Add("ArcherLvl3",    true);

		unlockedTowers.Add("ArtilleryLvl1", true);
		unlockedTowers.Add("ArtilleryLvl2", true);
		unlockedTowers.Add("ArtilleryLvl3", true);

		unlockedTowers.Add("BarrackLvl1",   true);
		unlockedTowers.Add("BarrackLvl2",   true);
		unlockedTowers.Add("BarrackLvl3",   true);

		unlockedTowers.Add("MageLvl1",      true);
		unlockedTowers.Add("MageLvl2",      true);
		unlockedTowers.Add("MageLvl3",      true);
	}

	/// <summary>
	/// Heroic setup. It uses settings index 2, sets an upgrade cap, allows only one life and bars
	/// heroes.
	/// </summary>
	protected override void LoadHeroicMode ()
	{
		GameSettings.LoadLevelSettings(2);
		// Set only in the heroic and iron modes, both with the same value 2.
		maxUpgradeLevel = 2;
		
		// As in campaign, waves and towers load before the numeric fields are assigned.
		LoadHeroicWaves();
		LoadHeroicTowers();
		
		// One life at 600 gold.
		currentLives = 1;
		currentGold = 600;
		
		canUseHeroes = false;
	}

	/// <summary>
	/// Builds 10 Waves. The second int follows no strict alternation here: waves 5 and 7 pair a
	/// non-zero first int with 1, and wave 8 has 0,0. Wave 9 has the largest first int in the stage
	/// (2000) and repeats an Ogre/FatOrc pair three times, giving 3 Ogres and 15 FatOrcs. Wave 10
	/// interleaves three Brigand groups of 5 with three single Ogres.
	/// </summary>
	protected override void LoadHeroicWaves ()
	{
		// 10 Waves
		waves = new Wave[]{
			// Wave 1
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyGoblin"	, string.Empty,	0,   8, 36,  150),
				new WaveSpawn("EnemyGoblin"	, string.Empty,	0,   10, 36,  150),
				new WaveSpawn("EnemyGoblin"	, string.Empty,	0,   12, 36,  150)
			}, 800	, 0),

			// Wave 2
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyWolfSmall"	, string.Empty,	0,   4, 36,  150),
				new WaveSpawn("EnemyWolfSmall"	, string.Empty,	0,   6, 36,  150),
				new WaveSpawn("EnemyWolfSmall"	, string.Empty,	0,   8, 36,  150)
			}, 0	, 1),

			// Wave 3
			new Wave(new WaveSpawn[] { 	
				new WaveSpawn("EnemyFatOrc"	, string.Empty,	0,   3, 54,  200),
				new WaveSpawn("EnemyFatOrc"	, string.Empty,	0,   4, 54,  250),
				new WaveSpawn("EnemyFatOrc"	, string.Empty,	0,   5, 54,  200)
			}, 800	, 0),

			// Wave 4
			new Wave(new WaveSpawn[] { 	
				new WaveSpawn("EnemyBandit"	, string.Empty,	0,   2, 54,  200),
				new WaveSpawn("EnemyBandit"	, string.Empty,	0,   3, 54,  250),
				new WaveSpawn("EnemyBandit"	, string.Empty,	0,   4, 54,  200)
			}	, 0, 1),

			// Wave 5
			new Wave(new WaveSpawn[] { 	
				new WaveSpawn("EnemyBandit"		, string.Empty,	0,   4, 36, 200),
				new WaveSpawn("EnemyBrigand"	, string.Empty,	0,   2, 36, 100),
				new WaveSpawn("EnemyBrigand"	, string.Empty,	0,   2, 36, 100),
				new WaveSpawn("EnemyBrigand"    , string.Empty,	0,   3, 36, 100),
				new WaveSpawn("EnemyBrigand"    , string.Empty,	0,   3, 36, 100)
			}, 800	,1),

			// Wave 6
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyGoblin"		, string.Empty,	0,   15, 27,  100),
				new WaveSpawn("EnemyFatOrc"		, string.Empty,	0,   6,  36,  100),
				new WaveSpawn("EnemyShaman"		, string.Empty,	0,   1,  36,  200),
				new WaveSpawn("EnemyFatOrc"		, string.Empty,	0,   6,  36,  100),
				new WaveSpawn("EnemyShaman"		, string.Empty,	0,   1,  36,  200),
				new WaveSpawn("EnemyFatOrc"		, string.Empty,	0,   6,  36,  200),
				new WaveSpawn("EnemyOgre"		, string.Empty,	0,   1,  36,  200)
			}, 800	, 0),

			// Wave 7
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyWolfSmall"	, string.Empty,	0,   12, 27,  100),
				new WaveSpawn("EnemyBandit"		, string.Empty,	0,   6,  54,  200),
				new WaveSpawn("EnemyBrigand"	, string.Empty,	0,   4,  54,  200),
				new WaveSpawn("EnemyBrigand"	, string.Empty,	0,   4,  54,  200)
			}	, 800	,1),

			// Wave 8
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyGoblin"		, string.Empty,	0, 8, 27,  100),
				new WaveSpawn("EnemyGoblin"		, string.Empty,	0, 8, 27,  100),
				new WaveSpawn("EnemyOgre"		, string.Empty,	0, 1, 54,  200),
				new WaveSpawn("EnemyShaman"		, string.Empty,	0, 3, 54,  200),
				new WaveSpawn("EnemyFatOrc"		, string.Empty,	0, 5, 54,  200)
			}, 0	, 0),

			// Wave 9
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyOgre"	, string.Empty,		0, 1, 54,  400),
				new WaveSpawn("EnemyFatOrc"	, string.Empty,		0, 5, 36,  300),

				new WaveSpawn("EnemyOgre"	, string.Empty,		0, 1, 54,  400),
				new WaveSpawn("EnemyFatOrc"	, string.Empty,		0, 5, 36,  300),

				new WaveSpawn("EnemyOgre"	, string.Empty,		0, 1, 54,  400),
				new WaveSpawn("EnemyFatOrc"	, string.Empty,		0, 5, 36,  300)

			}, 2000	, 0),

			// Wave 10
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyBrigand"	, string.Empty,		0, 5, 36,  300),
				new WaveSpawn("EnemyOgre"	, string.Empty,		0, 1, 54,  400),
				new WaveSpawn("EnemyBrigand"	, string.Empty,		0, 5, 36,  300),
				new WaveSpawn("EnemyOgre"	, string.Empty,		0, 1, 54,  400),
				new WaveSpawn("EnemyBrigand"	, string.Empty,		0, 5, 36,  300),
				new WaveSpawn("EnemyOgre"	, string.Empty,		0, 1, 54,  400)
			}, 0	, 1)
		};
	}

	/// <summary>
	/// Builds exactly the same twelve unlocked keys as LoadCampaignTowers, so a change to heroic
	/// towers must be made here, not there.
	/// </summary>
	protected override void LoadHeroicTowers ()
	{
		// A new dictionary is created on each call, for the same duplicate-key reason as in the
		// campaign loader.
		unlockedTowers = new Dictionary<string, bool>();
		unlockedTowers.Add("ArcherLvl1",    true);
		unlockedTowers.Add("ArcherLvl2",    true);
		unlockedTowers.Add("ArcherLvl3",    true);
		
		unlockedTowers.Add("ArtilleryLvl1", true);
		unlockedTowers.Add("ArtilleryLvl2", true);
		unlockedTowers.Add("ArtilleryLvl3", true);
		
		unlockedTowers.Add("BarrackLvl1",   true);
		unlockedTowers.Add("BarrackLvl2",   true);
		unlockedTowers.Add("BarrackLvl3",   true);
		
		unlockedTowers.Add("MageLvl1",      true);
		unlockedTowers.Add("MageLvl2",      true);
		unlockedTowers.Add("MageLvl3",      true);
	}

	/// <summary>
	/// Iron setup. It shares the settings index, upgrade cap, single life and hero ban with heroic,
	/// but doubles the starting gold.
	/// </summary>
	protected override void LoadIronMode ()
	{
		GameSettings.LoadLevelSettings(2);
		// Same cap as heroic mode.
		maxUpgradeLevel = 2;
		
		// The waves and the reduced tower set load before lives and gold are assigned.
		LoadIronWaves();
		LoadIronTowers();
		
		// One life, as in heroic.
		currentLives = 1;
		// 1200 gold, the most of any mode here.
		currentGold = 1200;
		
		// Heroes are off, as in heroic.
		canUseHeroes = false;
	}

	/// <summary>
	/// Builds 2 Waves, each made of a single enemy type. Summing the counts in the fourth argument
	/// gives 3+3+4+5+5+5+5+10+10+10+30+30+30 = 150 Goblins in wave 1, and 5+5+10+10+30+30+20+25 =
	/// 135 WolfSmall in wave 2.
	/// </summary>
	protected override void LoadIronWaves ()	
	{
		// 2 Waves
		waves = new Wave[]{
			// Wave 1
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyGoblin"	, string.Empty, 0, 3, 27, 50),
				new WaveSpawn("EnemyGoblin"	, string.Empty, 0, 3, 27, 50),
				new WaveSpawn("EnemyGoblin"	, string.Empty, 0, 4, 27, 100),
				new WaveSpawn("EnemyGoblin"	, string.Empty, 0, 5, 18, 50),
				new WaveSpawn("EnemyGoblin"	, string.Empty, 0, 5, 18, 50),
				new WaveSpawn("EnemyGoblin"	, string.Empty, 0, 5, 18, 50),
				new WaveSpawn("EnemyGoblin"	, string.Empty, 0, 5, 18, 100),
				new WaveSpawn("EnemyGoblin"	, string.Empty, 0, 10, 18, 50),
				new WaveSpawn("EnemyGoblin"	, string.Empty, 0, 10, 18, 50),
				new WaveSpawn("EnemyGoblin"	, string.Empty, 0, 10, 18, 100),
				new WaveSpawn("EnemyGoblin"	, string.Empty, 0, 30, 27, 50),
				new WaveSpawn("EnemyGoblin"	, string.Empty, 0, 30, 18, 50),
				new WaveSpawn("EnemyGoblin"	, string.Empty, 0, 30, 18, 300)
			}, 800	, 0),

			// Wave 2
			new Wave(new WaveSpawn[] { 
				new WaveSpawn("EnemyWolfSmall"	, string.Empty, 0, 5, 27, 75),
				new WaveSpawn("EnemyWolfSmall"	, string.Empty, 0, 5, 27, 125),
				new WaveSpawn("EnemyWolfSmall"	, string.Empty, 0, 10, 27, 50),
				new WaveSpawn("EnemyWolfSmall"	, string.Empty, 0, 10, 27, 100),
				new WaveSpawn("EnemyWolfSmall"	, string.Empty, 0, 30, 27, 100),
				new WaveSpawn("EnemyWolfSmall"	, string.Empty, 0, 30, 27, 100),
				new WaveSpawn("EnemyWolfSmall"	, string.Empty, 0, 20, 27, 50),
				new WaveSpawn("EnemyWolfSmall"	, string.Empty, 0, 25, 27, 100)
			}	, 0, 1)
		};
	}

	/// <summary>
	/// Only six keys are added, for the Archer and Barrack lines at levels 1 to 3. The Artillery
	/// and Mage keys are absent rather than set to false.
	/// </summary>
	protected override void LoadIronTowers ()
	{
		// A new dictionary is created on each call, so any keys from a previous mode are dropped.
		unlockedTowers = new Dictionary<string, bool>();
		unlockedTowers.Add("ArcherLvl1",    true);
		unlockedTowers.Add("ArcherLvl2",    true);
		unlockedTowers.Add("ArcherLvl3",    true);
		
		unlockedTowers.Add("BarrackLvl1",   true);
		unlockedTowers.Add("BarrackLvl2",   true);
		unlockedTowers.Add("BarrackLvl3",   true);
	}
	#endregion
}
