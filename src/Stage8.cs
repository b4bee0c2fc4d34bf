/*
 * Configures one stage: it finds the cave sprite, turns on tunnels and sets the terrain and defend
 * point, then supplies flag coordinates, neighbouring scene names and per-mode setups. Each of the
 * three mode loaders (campaign, heroic, iron) calls GameSettings.LoadLevelSettings, fills waves
 * and unlockedTowers through its own loader methods, and then sets lives, gold and whether heroes
 * may be used. Pause and unpause share the wasAnimating flag, so unpausing resumes the cave
 * animation only if pausing actually stopped it. InitCustom must run first, because
 * MouseOverSasquatchCave and both pause handlers read the cave field it assigns.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Stage8 : StageBase
{
	/// <summary>
	/// Set only by PauseCustom, and only when the cave was visible and mid-animation. UnpauseCustom
	/// clears it, so a cave that was idle at pause time is never started by an unpause.
	/// </summary>
	private bool wasAnimating;

	/// <summary>
	/// Assigned in InitCustom from the child named "Sasquash Cave Top". It serves both as the
	/// hit-test target for the mouse check and as the animation that the pause handlers freeze and
	/// resume.
	/// </summary>
	private PackedSprite cave;

	/// <summary>
	/// Returns true when a ray from the main camera through the current mouse position hits the
	/// cave's collider within 1000 units. Because Collider.Raycast tests only that one collider,
	/// other objects between the camera and the cave do not block the result. The hit details are
	/// thrown away, since only the yes/no answer is used.
	/// </summary>
	public bool MouseOverSasquatchCave()
	{
		UnityEngine.Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit raycastHit;
		return cave.collider.Raycast(ray, out raycastHit, 1000f);
	}

	protected override void InitCustom()
	{
		// The child name must match the scene object exactly, including its spelling. If FindChild
		// finds nothing, GetComponent is called on null and initialisation stops here.
		cave = transform.FindChild("Sasquash Cave Top").GetComponent<PackedSprite>();
		// The flag is set before LoadTunnels is called, and the two lines stay in that order.
		hasTunnels = true;
		LoadTunnels();
		terrain = StageBase.terrainType.ICE;
		// A fixed 2D coordinate for this stage's defend point, set once during initialisation.
		defendPoint = new Vector2(-652f, -264f);
	}

	protected override void PauseCustom()
	{
		// The local variable is named transform, which hides the inherited property, so
		// base.transform is used to search this stage's own children. Glow1 is paused only while
		// its GameObject is active, and an inactive glow is left untouched.
		Transform transform = base.transform.FindChild("Glow1");
		if (transform.gameObject.activeSelf)
		{
			transform.GetComponent<PackedSprite>().PauseAnim();
		}
		// The cave is paused only when it is shown and currently playing. wasAnimating records
		// that this happened so that UnpauseCustom can tell a paused animation apart from one that
		// was already idle.
		if (!cave.IsHidden() && cave.IsAnimating())
		{
			cave.PauseAnim();
			wasAnimating = true;
		}
	}

	protected override void UnpauseCustom()
	{
		// This repeats the pause-side lookup. activeSelf is read again now, so the glow is resumed
		// only if it is active at unpause time.
		Transform transform = base.transform.FindChild("Glow1");
		if (transform.gameObject.activeSelf)
		{
			transform.GetComponent<PackedSprite>().UnpauseAnim();
		}
		// If the cave became hidden after the pause, this branch is skipped and wasAnimating stays
		// true. A later unpause that finds the cave visible will then resume it.
		if (!cave.IsHidden() && wasAnimating)
		{
			cave.UnpauseAnim();
			wasAnimating = false;
		}
	}

	/// <summary>
	/// Builds three tables with four rows each and overwrites any earlier contents. In
	/// flagsPositions and flagsPositions43 each row holds two points, while each row in
	/// flagsPositions1610 holds one. Every point uses z = -895.
	/// </summary>
	protected override void LoadFlagPositions()
	{
		flagsPositions = new Vector3[4][];
		// Row 0 pairs (756, 375) with (975, 0). In this table, rows 0, 1 and 3 have a second point
		// with y = 0, and only row 2 has a non-zero y in both points (-364 and -362).
		flagsPositions[0] = new Vector3[]
		{
			new Vector3(756f, 375f, -895f),
			new Vector3(975f, 0f, -895f)
		};
		flagsPositions[1] = new Vector3[]
		{
			new Vector3(756f, 303f, -895f),
			new Vector3(975f, 0f, -895f)
		};
		flagsPositions[2] = new Vector3[]
		{
			new Vector3(756f, -364f, -895f),
			new Vector3(924f, -362f, -895f)
		};
		flagsPositions[3] = new Vector3[]
		{
			new Vector3(854f, 323f, -895f),
			new Vector3(1073f, 0f, -895f)
		};
		// The same four-row, two-point layout with different x and y values. Row 2 is again the
		// only row whose second point has a non-zero y, here (793, -372).
		flagsPositions43 = new Vector3[4][];
		flagsPositions43[0] = new Vector3[]
		{
			new Vector3(621f, 338f, -895f),
			new Vector3(770f, 0f, -895f)
		};
		flagsPositions43[1] = new Vector3[]
		{
			new Vector3(644f, 266f, -895f),
			new Vector3(779f, 0f, -895f)
		};
		flagsPositions43[2] = new Vector3[]
		{
			new Vector3(644f, -334f, -895f),
			new Vector3(793f, -372f, -895f)
		};
		flagsPositions43[3] = new Vector3[]
		{
			new Vector3(621f, 288f, -895f),
			new Vector3(770f, 0f, -895f)
		};
		// One point per row. Rows 0 to 2 reuse the first points of flagsPositions, and row 3
		// differs only in y (325 instead of 323).
		flagsPositions1610 = new Vector3[4][];
		flagsPositions1610[0] = new Vector3[]
		{
			new Vector3(756f, 375f, -895f)
		};
		flagsPositions1610[1] = new Vector3[]
		{
			new Vector3(756f, 303f, -895f)
		};
		flagsPositions1610[2] = new Vector3[]
		{
			new Vector3(756f, -364f, -895f)
		};
		flagsPositions1610[3] = new Vector3[]
		{
			new Vector3(756f, 325f, -895f)
		};
	}

	protected override void LoadPreviousLevel()
	{
		// Application.LoadLevel looks the scene up by name, so "Stage7" must be included in the
		// build's scene list for this to load.
		Application.LoadLevel("Stage7");
	}

	protected override void LoadNextLevel()
	{
		// As with LoadPreviousLevel, the scene "Stage9" must be in the build's scene list.
		Application.LoadLevel("Stage9");
	}

	/// <summary>
	/// Passes 5 to LoadLevelSettings, while heroic and iron both pass 4. Unlike those two modes,
	/// this one does not assign maxUpgradeLevel, so that field keeps whatever value it already
	/// held.
	/// </summary>
	protected override void LoadCampaignMode()
	{
		GameSettings.LoadLevelSettings(5);
		LoadCampaignWaves();
		LoadCampaignTowers();

		// Set after waves and towers are loaded. For comparison, campaign gives 20 lives and 800
		// gold, heroic gives 1 life and 1100 gold, and iron gives 1 life and 1200 gold.
		currentLives = 20;
		currentGold = 800;
		canUseHeroes = true;
	}

	/// <summary>
	/// Replaces waves with a 30-entry array, played in array order. The Wave constructor is called
	/// with several argument forms: one number; two numbers; two numbers plus a string; two
	/// numbers, an empty string and a second string; or two numbers, two strings and a trailing
	/// flag.
	/// </summary>
	protected override void LoadCampaignWaves()
	{
		// Each WaveSpawn begins with an enemy name, followed by an empty second string and a 0
		// third argument throughout this list. For example, the first entry names
		// EnemySpiderSmall, followed by the numbers 4, 36 and 80.
		waves = new Wave[]
		{
			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 4, 36, 80),
				new WaveSpawn("EnemySpider", string.Empty, 0, 1, 54, 200),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 4, 36, 80),
				new WaveSpawn("EnemySpider", string.Empty, 0, 1, 54, 0)
			}, 1000, 2, "28"),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 54, 200),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 90, 200),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 54, 200)
			}, 700),
			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 144, 300),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 2, 144, 200)
			}, 700),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 54, 60),
				new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 2, 90, 200),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 54, 60)
			}, 700),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 72, 60),
				new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 2, 90, 200),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 72, 60)
			}, 0, 1),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 3, 54, 200),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 3, 54, 200),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 3, 54, 200)
			}, 1000, 0, string.Empty, string.Empty, true),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 2, 108, 200),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 90, 200),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 90, 200)
			}, 400, 0, string.Empty, "30"),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 3, 18, 250),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 3, 18, 250),
				new WaveSpawn("EnemySpider", string.Empty, 0, 2, 108, 200)
			}, 0, 2),
			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 90, 60),
				new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 2, 90, 200),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 90, 60),
				new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 2, 90, 200)
			}, 1200),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 60),
				new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 2, 90, 200),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 72, 60)
			}, 0, 1),
			new Wave(new WaveSpawn[5]
			{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 3, 27, 30),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 3, 27, 30),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 3, 27, 30),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 36, 60),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 2, 72, 200)
			}, 2000, 0, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[8]
			{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 3, 27, 30),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 3, 27, 30),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 3, 27, 30),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 2, 36, 100),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 3, 27, 30),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 3, 27, 30),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 3, 27, 30),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 72, 200)
			}, 0, 1),
			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 2, 108, 200),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 54, 200),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 54, 200),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 2, 108, 200)
			}, 800),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemySpider", string.Empty, 0, 1, 108, 200),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 18, 80),
				new WaveSpawn("EnemySpider", string.Empty, 0, 6, 108, 200)
			}, 0, 2),
			new Wave(new WaveSpawn[1]
			{
				new WaveSpawn("EnemyYeti", string.Empty, 0, 2, 271, 80)
			}, 1200, 0, string.Empty, "34"),
			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 36, 60),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 54, 200),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 36, 60),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 54, 200)
			}, 2000, 2),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 8, 27, 120),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 8, 27, 120),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 8, 27, 120)
			}, 0, 0, string.Empty, string.Empty, true),
			new Wave(new WaveSpawn[6]
			{
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 36, 60),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 4, 36, 60),
				new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 36, 60),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 36, 60),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 4, 36, 60),
				new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 36, 60)
			}, 800),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 4, 36, 60),
				new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 36, 60),
				new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 36, 60)
			}, 0, 1),
			new Wave(new WaveSpawn[6]
			{
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 18, 100),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 54, 70),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 2, 90, 300),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 18, 100),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 54, 70),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 2, 90, 300)
			}, 1200, 0, string.Empty, "31"),
			new Wave(new WaveSpawn[6]
			{
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 18, 100),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 54, 70),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 2, 90, 200),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 18, 100),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 54, 70),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 2, 90, 200)
			}, 1200),
			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 54, 60),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 54, 60)
			}, 0, 1),
			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 36, 60),
				new WaveSpawn("EnemyYeti", string.Empty, 0, 2, 180, 300),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 36, 60),
				new WaveSpawn("EnemyYeti", string.Empty, 0, 3, 180, 300)
			}, 1200),
			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 36, 60),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 36, 60)
			}, 0, 1),
			new Wave(new WaveSpawn[6]
			{
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 6, 36, 60),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 6, 36, 60),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 6, 36, 60),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 6, 36, 60),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 6, 36, 60),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 6, 36, 60)
			}, 2000, 0, string.Empty, string.Empty, true),
			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 15, 9, 200),
				new WaveSpawn("EnemySpider", string.Empty, 0, 6, 72, 100),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 15, 9, 100),
				new WaveSpawn("EnemySpider", string.Empty, 0, 6, 72, 30)
			}, 0, 2),
			new Wave(new WaveSpawn[8]
			{
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 18, 100),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 54, 70),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 3, 90, 200),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 54, 70),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 54, 70),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 18, 100),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 54, 70),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 3, 90, 200)
			}, 1200),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 54, 60),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 18, 100),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 54, 60)
			}, 0, 1),
			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 6, 36, 60),
				new WaveSpawn("EnemyYeti", string.Empty, 0, 3, 180, 200),
				new WaveSpawn("EnemyYeti", string.Empty, 0, 3, 180, 200),
				new WaveSpawn("EnemyYeti", string.Empty, 0, 3, 180, 200)
			}, 2000),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemySpider", string.Empty, 0, 15, 72, 300),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 40, 36, 20),
				new WaveSpawn("EnemySpider", string.Empty, 0, 15, 72, 50)
			}, 0, 2)
		};
	}

	/// <summary>
	/// Creates a fresh dictionary each call, replacing any earlier one, and marks 18 tower names as
	/// unlocked. Dictionary.Add throws ArgumentException on a repeated key, so each name may appear
	/// only once.
	/// </summary>
	protected override void LoadCampaignTowers()
	{
		unlockedTowers = new Dictionary<string, bool>();
		unlockedTowers.Add("ArcherLvl1", true);
		unlockedTowers.Add("ArcherLvl2", true);
		unlockedTowers.Add("ArcherLvl3", true);
		unlockedTowers.Add("ArcherRanger", true);
		unlockedTowers.Add("ArcherMusketeer", true);
		unlockedTowers.Add("ArtilleryLvl1", true);
		unlockedTowers.Add("ArtilleryLvl2", true);
		unlockedTowers.Add("ArtilleryLvl3", true);
		unlockedTowers.Add("ArtilleryBFG", true);
		unlockedTowers.Add("BarrackLvl1", true);
		unlockedTowers.Add("BarrackLvl2", true);
		unlockedTowers.Add("BarrackLvl3", true);
		unlockedTowers.Add("BarrackHolyOrder", true);
		unlockedTowers.Add("BarrackBarbarian", true);
		unlockedTowers.Add("MageLvl1", true);
		unlockedTowers.Add("MageLvl2", true);
		unlockedTowers.Add("MageLvl3", true);
		unlockedTowers.Add("MageArcane", true);
	}

	/// <summary>
	/// Sets maxUpgradeLevel to 4 before loading waves and towers. It then fixes the mode at one
	/// life with heroes disabled.
	/// </summary>
	protected override void LoadHeroicMode()
	{
		GameSettings.LoadLevelSettings(4);
		maxUpgradeLevel = 4;
		LoadHeroicWaves();
		LoadHeroicTowers();

		currentLives = 1;
		currentGold = 1100;
		canUseHeroes = false;
	}

	/// <summary>
	/// Replaces waves with 13 entries. Every entry uses the form of a spawn array plus two numbers
	/// and a flag, with no string arguments.
	/// </summary>
	protected override void LoadHeroicWaves()
	{
		waves = new Wave[]
		{
			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 36, 250),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 36, 250)
			}, 800, 0, false),

			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 8, 18, 100),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 8, 18, 100)
			}, 0, 1, false),

			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 36, 100),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 36, 100)
			}, 0, 2, false),

			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 36, 250),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 36, 250),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 36, 250)
			}, 1000, 0, false),

			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 90, 100),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 6, 90, 100)
			}, 0, 2, true),

			new Wave(new WaveSpawn[5]
			{
				new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 45, 250),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 2, 72, 100),
				new WaveSpawn("EnemyYeti", string.Empty, 0, 1, 36, 300),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 45, 250),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 2, 72, 150)
			}, 1000, 0, false),

			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 4, 27, 110),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 4, 27, 110),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 4, 27, 110)
			}, 0, 1, false),

			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 72, 200),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 72, 200)
			}, 0, 2, false),

			new Wave(new WaveSpawn[6]
			{
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 36, 100),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 2, 90, 250),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 36, 250),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 36, 250),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 2, 90, 250),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 8, 36, 250)
			}, 1000, 0, false),

			new Wave(new WaveSpawn[6]
			{
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 2, 90, 250),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 2, 90, 250),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 2, 90, 250),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 36, 100),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 45, 250),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 45, 250)
			}, 1000, 0, false),

			new Wave(new WaveSpawn[7]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 36, 100),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 36, 150),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 54, 200),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 36, 150),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 54, 200),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 36, 150),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 54, 300)
			}, 0, 2, false),

			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 6, 36, 150),
				new WaveSpawn("EnemyYeti", string.Empty, 0, 3, 271, 200),
				new WaveSpawn("EnemyYeti", string.Empty, 0, 3, 180, 300),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 6, 36, 150)
			}, 1000, 0, false),

			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 14, 54, 200),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 12, 45, 200),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 11, 36, 200),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 10, 36, 200)
			}, 0, 2, true)
		};
	}

	/// <summary>
	/// Builds the same 18 unlocked names as LoadCampaignTowers, into a new dictionary. The
	/// duplicate-key rule of Dictionary.Add applies here as well.
	/// </summary>
	protected override void LoadHeroicTowers()
	{
		unlockedTowers = new Dictionary<string, bool>();
		unlockedTowers.Add("ArcherLvl1", true);
		unlockedTowers.Add("ArcherLvl2", true);
		unlockedTowers.Add("ArcherLvl3", true);
		unlockedTowers.Add("ArcherRanger", true);
		unlockedTowers.Add("ArcherMusketeer", true);
		unlockedTowers.Add("ArtilleryLvl1", true);
		unlockedTowers.Add("ArtilleryLvl2", true);
		unlockedTowers.Add("ArtilleryLvl3", true);
		unlockedTowers.Add("ArtilleryBFG", true);
		unlockedTowers.Add("BarrackLvl1", true);
		unlockedTowers.Add("BarrackLvl2", true);
		unlockedTowers.Add("BarrackLvl3", true);
		unlockedTowers.Add("BarrackHolyOrder", true);
		unlockedTowers.Add("BarrackBarbarian", true);
		unlockedTowers.Add("MageLvl1", true);
		unlockedTowers.Add("MageLvl2", true);
		unlockedTowers.Add("MageLvl3", true);
		unlockedTowers.Add("MageArcane", true);
	}

	/// <summary>
	/// Matches LoadHeroicMode except for the gold, which is 1200 here instead of 1100. It calls the
	/// iron wave and tower loaders.
	/// </summary>
	protected override void LoadIronMode()
	{
		GameSettings.LoadLevelSettings(4);
		maxUpgradeLevel = 4;
		LoadIronWaves();
		LoadIronTowers();

		currentLives = 1;
		currentGold = 1200;
		canUseHeroes = false;
	}

	/// <summary>
	/// Replaces waves with only three entries, but those entries hold 10, 9 and 12 spawns. Their
	/// second numbers are 0, 3 and 2, and 3 appears in no other wave list here.
	/// </summary>
	protected override void LoadIronWaves()
	{
		waves = new Wave[]
		{
			new Wave(new WaveSpawn[10]
			{
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 10, 162, 310),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 6, 126, 150),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 7, 108, 150),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 8, 90, 300),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 10, 108, 300),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 10, 90, 300),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 12, 72, 300),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 18, 72, 200),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 20, 72, 200),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 24, 54, 200)
			}, 800, 0, false),

			new Wave(new WaveSpawn[9]
			{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 8, 162, 490),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 108, 200),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 7, 90, 200),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 8, 72, 410),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 90, 200),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 11, 90, 250),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 12, 72, 500),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 54, 260),
				new WaveSpawn("EnemyWolfSmall", "EnemyWolf", 10, 12, 54, 200)
			}, 0, 3, false),

			new Wave(new WaveSpawn[12]
			{
				new WaveSpawn("EnemyBrigand", "EnemyMarauder", 11, 12, 117, 400),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 8, 81, 200),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 63, 200),
				new WaveSpawn("EnemyBrigand", "EnemyMarauder", 10, 11, 58, 100),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 12, 90, 200),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 15, 72, 200),
				new WaveSpawn("EnemyBrigand", "EnemyMarauder", 14, 16, 58, 100),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 12, 36, 100),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 18, 72, 100),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 12, 36, 100),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 18, 72, 100),
				new WaveSpawn("EnemyBrigand", "EnemyMarauder", 18, 24, 54, 200)
			}, 0, 2, false)
		};
	}
}
