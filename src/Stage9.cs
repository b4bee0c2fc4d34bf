/*
 * Sets up one ice-terrain stage by overriding StageBase hooks. InitCustom loads tunnels, caches
 * the scene objects "Corpse" and "Music Boss", and hides the corpse. Each mode loader (campaign,
 * heroic, iron) picks a level-settings index, replaces the waves array and the unlockedTowers
 * dictionary, and sets lives, gold and hero use. PauseMusic and UnpauseMusic pick one of three
 * tracks from firstWaveSign and musicBossPlaying, and PlayMusicBossFight sets the latter.
 * InitCustom must run before LoadHeroicMode, LoadIronMode and the music methods, because they
 * dereference the fields it fills.
 */
using UnityEngine;
using System.Collections.Generic;
using Steamworks;

public partial class Stage9 : StageBase 
{
	/// <summary>
	/// Cached and hidden in InitCustom. Only the heroic and iron loaders switch it back on, so
	/// campaign play leaves it hidden.
	/// </summary>
	private GameObject corpse;
	/// <summary>
	/// Null until InitCustom runs. After that it holds the AudioSource on the scene object named
	/// "Music Boss".
	/// </summary>
	private AudioSource musicBoss;
	/// <summary>
	/// Only PlayMusicBossFight sets this, and nothing in this class clears it. Once it is true,
	/// pause and unpause target the boss track instead of the battle track, unless firstWaveSign is
	/// set.
	/// </summary>
	private bool musicBossPlaying = false;

	
	// *** base methodss *** 
	
	protected override void InitCustom()
	{
		// Both hasTunnels and LoadTunnels come from StageBase. The flag is assigned first, then
		// tunnel loading runs.
		hasTunnels = true;
		LoadTunnels();
		
		// Terrain type is fixed to ice for every mode on this stage.
		terrain = terrainType.ICE;
		
		// The defend point is a fixed map coordinate for this stage's layout.
		defendPoint = new Vector2(-406f, 16f);
		
		// GameObject.Find returns null when no active object has this name, and the next line
		// would then throw. The corpse must therefore be active in the scene when InitCustom runs.
		corpse = GameObject.Find("Corpse");
		// Hidden by default. LoadHeroicMode and LoadIronMode re-enable it.
		corpse.SetActive(false);

		// GetComponent on a null Find result would throw, so the "Music Boss" object must exist
		// and be active at init.
		musicBoss = GameObject.Find("Music Boss").GetComponent<AudioSource>();
	}
	
	protected override void PauseCustom()
	{
		// FindChild searches only direct children of this stage's transform. A missing "Glow1"
		// child returns null, and the next line would then throw.
		Transform glow = transform.FindChild("Glow1");
		// The sprite animation is paused only while the glow object is active. An inactive glow is
		// left untouched.
		if (glow.gameObject.activeSelf)
		{
			// Frames of a PackedSprite do not follow Unity's pause on their own. The animation is
			// frozen here explicitly.
			glow.GetComponent<PackedSprite>().PauseAnim();
		}
	}
	
	protected override void UnpauseCustom()
	{
		// Mirrors PauseCustom with the same child lookup and active check, so the glow resumes
		// only if it is active.
		Transform glow = transform.FindChild("Glow1");
		if (glow.gameObject.activeSelf)
		{
			glow.GetComponent<PackedSprite>().UnpauseAnim();
		}
	}

	/// <summary>
	/// Only one of the three tracks is paused. The same priority order as UnpauseMusic decides
	/// which one.
	/// </summary>
	public override void PauseMusic()
	{
		// firstWaveSign takes precedence over musicBossPlaying. If both are true, the preparation
		// track is the one handled.
		if (firstWaveSign)
		{
			// musicPreparation and musicBattle are inherited fields, not assigned in this class.
			musicPreparation.Pause();
		}
		else if(musicBossPlaying)
		{
			musicBoss.Pause();
		}
		else
		{
			musicBattle.Pause();
		}
	}
	
	/// <summary>
	/// Volume is re-read from GameSoundManager before each Play. A music volume change made while
	/// paused applies when the track resumes.
	/// </summary>
	public override void UnpauseMusic()
	{
		if (firstWaveSign)
		{
			// Multiplying by 1.0f leaves the volume as GameSoundManager returns it.
			musicPreparation.volume = 1.0f*GameSoundManager.GetVolumeMusic();
			musicPreparation.Play();
		}
		else if(musicBossPlaying)
		{
			// Boss branch. It is reached only after PlayMusicBossFight has run and firstWaveSign
			// is not set.
			musicBoss.volume = 1.0f*GameSoundManager.GetVolumeMusic();
			musicBoss.Play();
		}
		else
		{
			// Default branch: neither preparation nor boss music is current.
			musicBattle.volume = 1.0f*GameSoundManager.GetVolumeMusic();
			musicBattle.Play();
		}
	}

	/// <summary>
	/// Fills three jagged arrays, each with three rows. All points share z = -895.
	/// </summary>
	protected override void LoadFlagPositions()
	{
		// Each of the three rows holds two positions.
		flagsPositions = new Vector3[][]
		{
			// row 0
			new Vector3[]{
				new Vector3(72f, 479f, -895f),
				new Vector3(76f, 663f, -895f)},
			// row 1
			new Vector3[]{
				new Vector3(367f, 190f, -895f),
				new Vector3(502f, 295f, -895f)},
			// row 2
			new Vector3[]{
				new Vector3(95f, -430f, -895f),
				new Vector3(62f, -614f, -895f)},
		};

		// Keeps only the first position of each row from flagsPositions, so each row here has one
		// entry.
		flagsPositions43 = new Vector3[][]
		{
			// row 0
			new Vector3[]{
				new Vector3(72f, 479f, -895f)},
			// row 1
			new Vector3[]{
				new Vector3(367f, 190f, -895f)},
			// row 2
			new Vector3[]{
				new Vector3(95f, -430f, -895f)},
		};

		// Holds exactly the same values as flagsPositions, row by row.
		flagsPositions1610 = new Vector3[][]
		{
			// row 0
			new Vector3[]{
				new Vector3(72f, 479f, -895f),
				new Vector3(76f, 663f, -895f)},
			// row 1
			new Vector3[]{
				new Vector3(367f, 190f, -895f),
				new Vector3(502f, 295f, -895f)},
			// row 2
			new Vector3[]{
				new Vector3(95f, -430f, -895f),
				new Vector3(62f, -614f, -895f)},
		};
	}
	
	/// <summary>
	/// Application.LoadLevel loads a scene by name. "Stage8" must be a scene included in the build.
	/// </summary>
	protected override void LoadPreviousLevel()
	{
		Application.LoadLevel("Stage8");
	}
	
	/// <summary>
	/// Same rule as LoadPreviousLevel: "Stage10" must be a scene in the build.
	/// </summary>
	protected override void LoadNextLevel()
	{
		Application.LoadLevel("Stage10");
	}

	// *** campaign ***
	
	protected override void LoadCampaignMode()
	{
		GameSettings.LoadLevelSettings(5);
		
		// Waves and towers are loaded before lives and gold are set. Both loaders replace their
		// fields outright rather than adding to them.
		LoadCampaignWaves();
		LoadCampaignTowers();
		
		currentLives = 20;
		currentGold = 800;
		
		// Heroes are allowed only in this mode. The heroic and iron loaders set this to false.
		canUseHeroes = true;
	}
	
	protected override void LoadCampaignWaves()
	{
		// Builds 34 waves. The last one spawns the single EnemyYetiBoss. Each Wave gets a
		// WaveSpawn array and then two integers. The second integer is always 0, 1 or 2, matching
		// the three flag rows. Only three waves pass a non-empty trailing string ("27", "33",
		// "35"). The gargoyle and rocketeer waves use the overload ending in true. Inside
		// WaveSpawn, the entries with the boolean true pass a final argument in the same 0–2
		// range. Editing these arrays changes stage difficulty directly.
		waves = new Wave[] { 
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 2, 72, 150, false, 0)
			}, 800, 0, "27", string.Empty),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyBandit", string.Empty, 0, 3, 72, 150, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 150, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 200, false, 0)
			}, 0, 2),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 2, 72, 200, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 2, 72, 150, false, 0)
			}, 1200, 0),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 2, 72, 200, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 2, 72, 150, false, 0)
			}, 1200, 0),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 3, 18, 100, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 3, 18, 100, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 3, 18, 100, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 3, 18, 100, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 3, 18, 100, false, 0)
			}, 0, 1),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 150, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 200, false, 0)
			}, 0, 2),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 2, 54, 150, false, 0),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 2, 54, 150, false, 0)
			}, 1200, 0, string.Empty, string.Empty, true),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 2, 54, 150, false, 0),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 2, 54, 150, false, 0)
			}, 0, 2, string.Empty, string.Empty, true),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 4, 72, 150, false, 0),
				new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 4, 72, 150, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 4, 72, 200, false, 0)
			}, 700, 2),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 27, 60, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 36, 100, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 8, 27, 60, false, 0)
			}, 1000, 1),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 54, 200, false, 0),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 3, 72, 200, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 54, 200, false, 0)
			}, 800, 0),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 72, 200, false, 0),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 72, 200, false, 0),
				new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 6, 72, 150, false, 0)
			}, 1000, 2),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 2, 0, true, 1),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 2, 30, true, 2),
				new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 2, 30, true, 0),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 2, 0, true, 1),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 2, 30, true, 2)
			}, 1100, 2, string.Empty, "33"),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 54, 200, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 54, 200, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 54, 200, false, 0)
			}, 1200, 0),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 4, 18, 100, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 4, 18, 100, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 4, 18, 100, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 4, 18, 100, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 4, 18, 100, false, 0)
			}, 0, 1),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 150, false, 0),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 2, 30, true, 2),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 72, 200, false, 0)
			}, 0, 2),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyRocketeer", string.Empty, 0, 3, 162, 300, false, 0)
			}, 1500, 0, string.Empty, "35", true),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyRocketeer", string.Empty, 0, 3, 162, 300, false, 0)
			}, 0, 2, string.Empty, string.Empty, true),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 2, 200, true, 1),
				new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 6, 54, 200, false, 0),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 4, 54, 200, false, 0),
				new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 2, 200, true, 2)
			}, 1100, 2),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 90, 200, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 72, 200, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 72, 200, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 72, 200, false, 0)
			}, 1500, 0),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 15, 27, 150, false, 0)
			}, 1200, 0),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 36, 100, false, 0),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 36, 100, true, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 36, 100, false, 0),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 36, 100, true, 0)
			}, 0, 1),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 15, 27, 150, false, 0)
			}, 0, 2),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyYeti", string.Empty, 0, 1, 27, 150, true, 0)
			}, 800, 0),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyYeti", string.Empty, 0, 1, 27, 150, true, 0)
			}, 0, 1),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyYeti", string.Empty, 0, 1, 27, 150, true, 0)
			}, 0, 2),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyRocketeer", string.Empty, 0, 5, 108, 150, false, 0)
			}, 1600, 0, string.Empty, string.Empty, true),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyRocketeer", string.Empty, 0, 5, 108, 150, false, 0)
			}, 0, 2, string.Empty, string.Empty, true),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 2, 90, 150, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 72, 300, false, 0),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 2, 108, 300, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 72, 300, false, 0),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 2, 72, 300, false, 0)
			}, 1500, 0),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 2, 200, true, 1),
				new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 4, 54, 200, false, 0),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 4, 54, 300, false, 0),
				new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 2, 200, true, 2),
				new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 4, 54, 200, false, 0),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 4, 54, 200, false, 0)
			}, 0, 2),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyYeti", string.Empty, 0, 3, 722, 150, true, 0)
			}, 3000, 0),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyYeti", string.Empty, 0, 3, 722, 150, true, 0)
			}, 0, 1),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyYeti", string.Empty, 0, 3, 722, 150, true, 0)
			}, 0, 2),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyYetiBoss", string.Empty, 0, 1, 72, 150, true, 0)
			}, 3000, 0)
		};
	}

	/// <summary>
	/// Stops the battle track and starts the boss track at the current music volume. It does not
	/// check firstWaveSign or stop musicPreparation.
	/// </summary>
	public override void PlayMusicBossFight()
	{
		musicBattle.Stop();
		musicBoss.volume = GameSoundManager.GetVolumeMusic();
		musicBoss.Play();

		// From here on, PauseMusic and UnpauseMusic act on musicBoss, because this flag is never
		// reset in this class.
		musicBossPlaying = true;
	}
	
	/// <summary>
	/// Unlocks 19 tower keys: five archer, four artillery, five barrack and five mage.
	/// </summary>
	protected override void LoadCampaignTowers()
	{
		// A fresh dictionary is created on every call, so reloading a mode never hits a key left
		// from an earlier load. A key repeated within this method would make Add throw
		// ArgumentException.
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
		unlockedTowers.Add("MageSorcerer", true);
	}
	
	// *** heroic ***
	
	protected override void LoadHeroicMode()
	{
		GameSettings.LoadLevelSettings(4);
		// maxUpgradeLevel is set only in the heroic and iron loaders. Campaign leaves it at
		// whatever StageBase holds.
		maxUpgradeLevel = 4;
		
		LoadHeroicWaves();
		LoadHeroicTowers();
		
		currentLives = 1;
		currentGold = 2000;
		canUseHeroes = false;
		
		// Needs InitCustom to have cached corpse first. Otherwise this is a null dereference.
		corpse.SetActive(true);
	}
	
	protected override void LoadHeroicWaves()
	{
		// Builds 15 waves using the Wave overload with a trailing bool. Only the two
		// EnemyRocketeer waves pass true. As in campaign, the second integer on every wave is 0, 1
		// or 2.
		waves = new Wave[] { 
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 4, 72, 250, false, 0),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 6, 72, 250, false, 0)
			}, 800, 2, false),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 72, 250, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 72, 250, false, 0)
			}, 0, 0, false),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 12, 36, 100, false, 0)
			}, 0, 1, false),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 45, 100, false, 0),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 45, 100, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 16, 54, 200, false, 0),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 10, 54, 250, false, 0),
				new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 54, 250, false, 0)
			}, 1200, 2, false),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 24, 54, 100, false, 0)
			}, 0, 1, false),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 54, 250, false, 0),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 54, 250, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 54, 250, false, 0),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 3, 54, 250, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 54, 250, false, 0)
			}, 2000, 0, false),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 36, 36, 100, false, 0)
			}, 0, 1, false),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 4, 54, 250, false, 0),
				new WaveSpawn("EnemyYeti", string.Empty, 0, 2, 271, 250, false, 0)
			}, 2000, 0, false),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 12, 36, 150, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 54, 150, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 54, 150, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 54, 150, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 32, 27, 150, false, 0)
			}, 0, 1, false),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 4, 54, 250, false, 0),
				new WaveSpawn("EnemyYeti", string.Empty, 0, 2, 271, 250, false, 0)
			}, 0, 2, false),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyRocketeer", string.Empty, 0, 7, 108, 250, false, 0)
			}, 1600, 0, true),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyRocketeer", string.Empty, 0, 7, 108, 250, false, 0)
			}, 0, 2, true),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 4, 54, 250, false, 0),
				new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 180, 50, true, 0),
				new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 2),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 6, 108, 250, false, 0),
				new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 8, 108, 250, false, 0)
			}, 800, 2, false),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 54, 250, false, 0),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 180, 50, true, 0),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 2),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 108, 250, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 8, 108, 250, false, 0)
			}, 0, 0, false),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 8, 36, 100, false, 0),
				new WaveSpawn("EnemyYeti", string.Empty, 0, 2, 361, 100, true, 0)
			}, 0, 1, false)
		};
	}
	
	/// <summary>
	/// Unlocks the same 19 tower keys as LoadCampaignTowers. A change to one list has to be made in
	/// both if the modes should stay equal.
	/// </summary>
	protected override void LoadHeroicTowers()
	{
		// Recreated per call, with the same duplicate-key rule as in LoadCampaignTowers.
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
		unlockedTowers.Add("MageSorcerer", true);
	}
	
	/// <summary>
	/// Iron matches heroic (settings 4, cap 4, one life, no heroes, corpse shown) but starts with
	/// 2400 gold and uses its own waves and towers.
	/// </summary>
	protected override void LoadIronMode()
	{
		GameSettings.LoadLevelSettings(4);
		maxUpgradeLevel = 4;
		
		LoadIronWaves();
		LoadIronTowers();
		
		currentLives = 1;
		currentGold = 2400;
		canUseHeroes = false;
		
		// Same ordering requirement as in LoadHeroicMode: corpse must already be cached by
		// InitCustom.
		corpse.SetActive(true);
	}
	
	protected override void LoadIronWaves()
	{
		// Builds only two very large waves. Every spawn here uses false for the WaveSpawn boolean
		// and 0 for the final argument. The waves use 0 and 2 as their second integer.
		waves = new Wave[] { 
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 20, 108, 200, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 18, 90, 100, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 20, 90, 100, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 20, 72, 100, false, 0),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 90, 100, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 25, 54, 100, false, 0),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 4, 180, 350, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 25, 54, 100, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 25, 54, 100, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 25, 54, 300, false, 0),
				new WaveSpawn("EnemyYeti", string.Empty, 0, 9, 217, 300, false, 0)
			}, 800, 0, false),
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyBandit", string.Empty, 0, 40, 54, 200, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 25, 63, 150, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 25, 63, 150, false, 0),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 15, 72, 350, false, 0),
				new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 90, 100, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 25, 54, 100, false, 0), 
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 20, 54, 240, false, 0), 
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 25, 54, 100, false, 0),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 25, 54, 100, false, 0),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 25, 54, 300, false, 0),
				new WaveSpawn("EnemySlayer", string.Empty, 0, 14, 162, 300, false, 0)
			}, 0, 2, false)
		};
	}
	
	/// <summary>
	/// The dictionary gets only the five mage entries, and the stage's preset iron towers are
	/// switched on.
	/// </summary>
	protected override void LoadIronTowers()
	{
		// A new dictionary per call, so only these five keys are present after iron loading.
		unlockedTowers = new Dictionary<string, bool>();
		
		unlockedTowers.Add("MageLvl1", true);
		unlockedTowers.Add("MageLvl2", true);
		unlockedTowers.Add("MageLvl3", true);
		unlockedTowers.Add("MageArcane", true);
		unlockedTowers.Add("MageSorcerer", true);
		
		// Find returns null for a missing or inactive "IronTowers" object, and the loop would then
		// throw. The parent must be active in the scene.
		GameObject towers = GameObject.Find("IronTowers");
		
		// Iterating a Transform visits only its direct children, so nested grandchildren are not
		// activated.
		foreach (Transform tower in towers.transform)
		{
			tower.gameObject.SetActive(true);
			// Each child must carry a TowerBase with a non-null buildTerrain, or this line throws.
			// Hiding buildTerrain is done after the tower itself is activated.
			tower.GetComponent<TowerBase>().buildTerrain.gameObject.SetActive(false);
		}
	}
}
