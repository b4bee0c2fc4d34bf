/*
 * Sets up one stage by overriding StageBase hooks: music switching, sprite pausing, flag
 * placement, neighbouring scenes, and the waves, tower unlocks and starting resources for campaign
 * and heroic play. InitCustom fetches the boss AudioSource that PlayMusicBossFight, PauseMusic and
 * UnpauseMusic use later, so it must run before any of them reaches musicBoss. Music routing rests
 * on two flags. firstWaveSign selects the preparation track. musicBossPlaying, set when the boss
 * track starts, picks the boss track over the battle track. LoadCampaignMode and LoadHeroicMode
 * each load level settings, then waves and towers, then set lives, gold and hero use.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Stage14 : StageBase
{
	/// <summary>
	/// Boss-fight track, looked up by name in InitCustom. It is null until then, so every music
	/// method that reaches it depends on InitCustom having run first.
	/// </summary>
	private AudioSource musicBoss;

	/// <summary>
	/// Becomes true when PlayMusicBossFight starts the boss track. PauseMusic and UnpauseMusic test
	/// it only after firstWaveSign, so the preparation track still wins while firstWaveSign is
	/// true.
	/// </summary>
	private bool musicBossPlaying;

	/// <summary>
	/// Pauses exactly one track, using the same order as UnpauseMusic: preparation while
	/// firstWaveSign holds, otherwise boss if musicBossPlaying, otherwise battle. If neither flag
	/// changes during the pause, the track paused here is the one UnpauseMusic resumes.
	/// </summary>
	public override void PauseMusic()
	{
		if (firstWaveSign)
		{
			musicPreparation.Pause();
		}
		else if (musicBossPlaying)
		{
			musicBoss.Pause();
		}
		else
		{
			musicBattle.Pause();
		}
	}

	/// <summary>
	/// Resumes the track chosen by the same order as PauseMusic. Its volume is set from
	/// GameSoundManager.GetVolumeMusic first, so a music volume changed during the pause applies on
	/// resume. The 1f factor leaves the value as it is; a music setting of 0.6 gives volume 0.6.
	/// </summary>
	public override void UnpauseMusic()
	{
		if (firstWaveSign)
		{
			musicPreparation.volume = 1f * GameSoundManager.GetVolumeMusic();
			musicPreparation.Play();
		}
		else if (musicBossPlaying)
		{
			musicBoss.volume = 1f * GameSoundManager.GetVolumeMusic();
			musicBoss.Play();
		}
		else
		{
			musicBattle.volume = 1f * GameSoundManager.GetVolumeMusic();
			musicBattle.Play();
		}
	}

	/// <summary>
	/// Switches from battle to boss music. The boss track gets the current music volume and starts,
	/// and musicBossPlaying is set so later pause and resume calls target the boss track. The
	/// volume here is read without the 1f factor used in UnpauseMusic, which yields the same
	/// number.
	/// </summary>
	public override void PlayMusicBossFight()
	{
		// Stop rather than Pause resets the battle track's playback position, so a later Play on
		// it starts from the beginning.
		musicBattle.Stop();
		musicBoss.volume = GameSoundManager.GetVolumeMusic();
		musicBoss.Play();
		musicBossPlaying = true;
	}

	/// <summary>
	/// Fetches the boss AudioSource and fixes this map's tunnel flag, terrain type and defendPoint.
	/// </summary>
	protected override void InitCustom()
	{
		// GameObject.Find returns only an active object with exactly this name. The scene must
		// therefore hold an active "Music Boss" object with an AudioSource; if Find returns null,
		// the GetComponent call throws NullReferenceException.
		musicBoss = GameObject.Find("Music Boss").GetComponent<AudioSource>();
		hasTunnels = false;
		terrain = terrainType.GRASS;
		// Fixed coordinate given as a Vector2, so unlike the flag positions it carries no z value.
		defendPoint = new Vector2(-542f, -72f);
	}

	/// <summary>
	/// Freezes sprite animation on the stage's direct children only, because iterating a Transform
	/// visits immediate children and not deeper descendants. Children without a PackedSprite are
	/// skipped.
	/// </summary>
	protected override void PauseCustom()
	{
		foreach (Transform item in base.transform)
		{
			PackedSprite component = item.GetComponent<PackedSprite>();
			// The IsAnimating check limits PauseAnim to sprites that are actually running an
			// animation at this moment.
			if (component != null && component.IsAnimating())
			{
				component.PauseAnim();
			}
		}
	}

	/// <summary>
	/// Walks the same direct children as PauseCustom but calls UnpauseAnim on every PackedSprite
	/// found, not only those PauseCustom paused. No record is kept of which sprites were paused.
	/// </summary>
	protected override void UnpauseCustom()
	{
		foreach (Transform item in base.transform)
		{
			PackedSprite component = item.GetComponent<PackedSprite>();
			if (component != null)
			{
				component.UnpauseAnim();
			}
		}
	}

	/// <summary>
	/// Builds three parallel tables of flag positions, each with three outer entries, so one outer
	/// index selects the matching set in every table. flagsPositions holds two points per entry,
	/// while flagsPositions43 and flagsPositions1610 hold one each. Every point uses z = -895.
	/// </summary>
	protected override void LoadFlagPositions()
	{
		// The outer arrays start with three null slots. Indexes 0 to 2 must each be assigned
		// below, or that entry stays null.
		flagsPositions = new Vector3[3][];
		flagsPositions[0] = new Vector3[2]
		{
			new Vector3(220f, 416f, -895f),
			new Vector3(253f, 629f, -895f)
		};
		// Entries 0 and 1 share their second point (253, 629) and differ only in the first point's
		// x, 220 against 286.
		flagsPositions[1] = new Vector3[2]
		{
			new Vector3(286f, 416f, -895f),
			new Vector3(253f, 629f, -895f)
		};
		// Entry 2 lies apart from the first two, at y = 97 instead of 416 and 629.
		flagsPositions[2] = new Vector3[2]
		{
			new Vector3(631f, 97f, -895f),
			new Vector3(831f, 97f, -895f)
		};
		// flagsPositions43 and flagsPositions1610 are filled with identical values. They are
		// separate arrays, so an edit to one leaves the other as it was.
		flagsPositions43 = new Vector3[3][];
		flagsPositions43[0] = new Vector3[1]
		{
			new Vector3(210f, 397f, -895f)
		};
		flagsPositions43[1] = new Vector3[1]
		{
			new Vector3(288f, 397f, -895f)
		};
		flagsPositions43[2] = new Vector3[1]
		{
			new Vector3(645f, 100f, -895f)
		};
		flagsPositions1610 = new Vector3[3][];
		flagsPositions1610[0] = new Vector3[1]
		{
			new Vector3(210f, 397f, -895f)
		};
		flagsPositions1610[1] = new Vector3[1]
		{
			new Vector3(288f, 397f, -895f)
		};
		flagsPositions1610[2] = new Vector3[1]
		{
			new Vector3(645f, 100f, -895f)
		};
	}

	/// <summary>
	/// Loads the scene named Stage13. The name must match a scene included in the build settings,
	/// or the load fails.
	/// </summary>
	protected override void LoadPreviousLevel()
	{
        Application.LoadLevel("Stage13");
    }

	/// <summary>
	/// Same as LoadPreviousLevel but for Stage15. Together they fix this stage's neighbours in the
	/// scene sequence.
	/// </summary>
	protected override void LoadNextLevel()
	{
        Application.LoadLevel("Stage15");
    }

	/// <summary>
	/// Campaign setup: level settings are loaded with argument 5, then the wave and tower tables
	/// are rebuilt, then starting lives, gold and hero use are set. LoadHeroicMode passes the same
	/// 5.
	/// </summary>
	protected override void LoadCampaignMode()
	{
		GameSettings.LoadLevelSettings(5);
		LoadCampaignWaves();
		LoadCampaignTowers();
		// Campaign play starts with 20 lives and 600 gold; heroic mode starts with 1 life and 2000
		// gold.
		currentLives = 20;
		currentGold = 600;
		canUseHeroes = true;
	}

	/// <summary>
	/// Left empty, so this stage does nothing extra after a new wave starts.
	/// </summary>
	protected override void AfterNextWaveStart()
	{
	}

	/// <summary>
	/// Replaces waves with a fresh array of 48 Wave objects, discarding any earlier array. Each
	/// Wave takes a WaveSpawn array, two integers, two strings and a bool. In this data the final
	/// bool is true only for the five waves whose spawns are all EnemyGargoyle. Only four waves
	/// carry a non-empty second string. The EnemyBossGoblinChieftain spawn sits in the 46th wave.
	/// </summary>
	protected override void LoadCampaignWaves()
	{
		// C# requires each declared size, such as Wave[48] or WaveSpawn[34], to equal its
		// initializer's element count, so adding or removing an entry means changing the size too.
		// In these spawns a second name appears only with a nonzero third argument. A nonzero last
		// argument appears only where the WaveSpawn bool is true.
		waves = new Wave[48]
		{
			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemyGoblin", string.Empty, 0, 5, 27, 30, false, 0),
				new WaveSpawn("EnemyGoblin", string.Empty, 0, 6, 27, 30, false, 0),
				new WaveSpawn("EnemyGoblin", string.Empty, 0, 7, 18, 30, false, 0),
				new WaveSpawn("EnemyGoblin", string.Empty, 0, 10, 18, 30, false, 0)
			}, 800, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemyGoblin", string.Empty, 0, 7, 27, 30, false, 0),
				new WaveSpawn("EnemyGoblin", string.Empty, 0, 8, 27, 30, false, 0),
				new WaveSpawn("EnemyGoblin", string.Empty, 0, 9, 18, 30, false, 0),
				new WaveSpawn("EnemyGoblin", string.Empty, 0, 14, 18, 30, false, 0)
			}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[1]
			{
				new WaveSpawn("EnemyGoblin", string.Empty, 0, 16, 23, 30, false, 0)
			}, 300, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemyFatOrc", string.Empty, 0, 0, 0, 180, false, 0),
				new WaveSpawn("EnemyFatOrc", string.Empty, 0, 6, 54, 30, false, 0)
			}, 0, 0, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemyGoblin", string.Empty, 0, 20, 23, 30, false, 0),
				new WaveSpawn("EnemyFatOrc", string.Empty, 0, 10, 54, 30, false, 0)
			}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[1]
			{
				new WaveSpawn("EnemyGoblin", string.Empty, 0, 30, 36, 120, false, 0)
			}, 600, 0, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[1]
			{
				new WaveSpawn("EnemyFatOrc", string.Empty, 0, 10, 54, 50, false, 0)
			}, 0, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 54, 50, false, 0),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 54, 150, false, 0),
				new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 54, 50, false, 0)
			}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[1]
			{
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 8, 54, 50, false, 0)
			}, 400, 0, string.Empty, string.Empty, true),
			new Wave(new WaveSpawn[1]
			{
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 8, 54, 50, false, 0)
			}, 0, 2, string.Empty, string.Empty, true),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 2, 108, 140, false, 0),
				new WaveSpawn("EnemyFatOrc", string.Empty, 0, 5, 72, 100, false, 0),
				new WaveSpawn("EnemyFatOrc", string.Empty, 0, 8, 54, 100, false, 0)
			}, 500, 1, string.Empty, "45", false),
			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 0, 0, 25, false, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 2, 108, 140, false, 0),
				new WaveSpawn("EnemyFatOrc", string.Empty, 0, 5, 72, 100, false, 0),
				new WaveSpawn("EnemyFatOrc", string.Empty, 0, 8, 54, 100, false, 0)
			}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 36, 0, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 27, 0, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 18, 0, false, 0)
			}, 750, 0, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[1]
			{
				new WaveSpawn("EnemyFatOrc", string.Empty, 0, 12, 54, 50, false, 0)
			}, 0, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 3, 72, 100, false, 0),
				new WaveSpawn("EnemyFatOrc", string.Empty, 0, 10, 54, 50, false, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 4, 72, 100, false, 0)
			}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 54, 200, true, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 4, 72, 150, false, 0),
				new WaveSpawn("EnemyShaman", string.Empty, 0, 4, 54, 100, false, 0)
			}, 1100, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 54, 200, true, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 6, 72, 150, false, 0),
				new WaveSpawn("EnemyShaman", string.Empty, 0, 6, 72, 50, false, 0)
			}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[6]
			{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 25, 27, 0, false, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 3, 72, 150, false, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 4, 72, 150, false, 0),
				new WaveSpawn("EnemyShaman", string.Empty, 0, 4, 54, 100, false, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 6, 72, 150, false, 0),
				new WaveSpawn("EnemyShaman", string.Empty, 0, 4, 54, 50, false, 0)
			}, 1000, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemyGoblinZapper", string.Empty, 0, 0, 36, 100, false, 0),
				new WaveSpawn("EnemyGoblinZapper", string.Empty, 0, 3, 54, 150, false, 0),
				new WaveSpawn("EnemyGoblinZapper", string.Empty, 0, 5, 54, 150, false, 0),
				new WaveSpawn("EnemyGoblinZapper", string.Empty, 0, 7, 54, 150, false, 0)
			}, 1000, 0, string.Empty, "43", false),
			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 4, 90, 150, false, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 6, 90, 150, false, 0)
			}, 0, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemyGoblinZapper", string.Empty, 0, 0, 36, 100, false, 0),
				new WaveSpawn("EnemyGoblinZapper", string.Empty, 0, 3, 54, 150, false, 0),
				new WaveSpawn("EnemyGoblinZapper", string.Empty, 0, 5, 54, 150, false, 0),
				new WaveSpawn("EnemyGoblinZapper", string.Empty, 0, 7, 54, 150, false, 0)
			}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 36, 50, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 6, 36, 50, false, 0)
			}, 1000, 0, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyWolf", string.Empty, 0, 0, 0, 10, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 36, 150, false, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 8, 90, 150, false, 0)
			}, 0, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemyWolf", string.Empty, 0, 8, 36, 50, false, 0),
				new WaveSpawn("EnemyGoblinZapper", string.Empty, 0, 3, 72, 40, false, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 8, 90, 150, false, 0),
				new WaveSpawn("EnemyShaman", "EnemyGoblinZapper", 3, 12, 72, 150, false, 0)
			}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 45, 0, false, 0),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 36, 0, false, 0),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 27, 0, false, 0)
			}, 1000, 0, string.Empty, string.Empty, true),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 45, 0, false, 0),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 36, 0, false, 0),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 27, 0, false, 0)
			}, 0, 1, string.Empty, string.Empty, true),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 45, 0, false, 0),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 36, 0, false, 0),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 10, 27, 0, false, 0)
			}, 0, 2, string.Empty, string.Empty, true),
			new Wave(new WaveSpawn[16]
			{
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 20, true, 2),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 100, true, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 20, true, 2),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 20, true, 2),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 100, true, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 20, true, 2),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 100, true, 0),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 50, true, 0),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 10, true, 2),
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 1, 0, 100, true, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 8, 54, 100, false, 0)
			}, 1000, 1, string.Empty, "46", false),
			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 27, 300, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 18, 0, false, 0)
			}, 1000, 0, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 1, 361, 300, true, 0),
				new WaveSpawn("EnemyGoblinZapper", string.Empty, 0, 4, 54, 0, false, 0),
				new WaveSpawn("EnemyGoblinZapper", string.Empty, 0, 12, 54, 0, false, 0)
			}, 0, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[6]
			{
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 20, true, 2),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 20, true, 2),
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 1, 0, 100, true, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 6, 54, 0, false, 0)
			}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemyWolf", string.Empty, 0, 8, 45, 150, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 36, 150, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 12, 27, 150, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 14, 18, 150, false, 0)
			}, 1000, 0, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemyWolf", string.Empty, 0, 12, 45, 150, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 14, 36, 150, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 16, 27, 150, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 18, 18, 150, false, 0)
			}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[1]
			{
				new WaveSpawn("EnemyWolf", string.Empty, 0, 30, 45, 100, false, 0)
			}, 1000, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[6]
			{
				new WaveSpawn("EnemyOrcWolfRider", string.Empty, 0, 3, 45, 100, false, 0),
				new WaveSpawn("EnemyShaman", string.Empty, 0, 5, 36, 200, false, 0),
				new WaveSpawn("EnemyOrcWolfRider", string.Empty, 0, 6, 45, 100, false, 0),
				new WaveSpawn("EnemyShaman", string.Empty, 0, 5, 36, 200, false, 0),
				new WaveSpawn("EnemyOrcWolfRider", string.Empty, 0, 9, 36, 100, false, 0),
				new WaveSpawn("EnemyShaman", string.Empty, 0, 5, 36, 200, false, 0)
			}, 0, 2, string.Empty, "44", false),
			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 1, 0, 250, true, 0),
				new WaveSpawn("EnemyGoblinZapper", string.Empty, 0, 5, 45, 300, false, 0),
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 1, 0, 250, true, 0),
				new WaveSpawn("EnemyGoblinZapper", string.Empty, 0, 5, 45, 300, false, 0)
			}, 1000, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[5]
			{
				new WaveSpawn("EnemyOrcWolfRider", string.Empty, 0, 0, 0, 60, false, 0),
				new WaveSpawn("EnemyOrcWolfRider", string.Empty, 0, 4, 54, 100, false, 0),
				new WaveSpawn("EnemyOrcWolfRider", string.Empty, 0, 6, 54, 100, false, 0),
				new WaveSpawn("EnemyOrcWolfRider", string.Empty, 0, 8, 54, 100, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 17, 36, 100, false, 0)
			}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[6]
			{
				new WaveSpawn("EnemyOrcWolfRider", string.Empty, 0, 7, 54, 100, false, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 5, 45, 100, false, 0),
				new WaveSpawn("EnemyGoblinZapper", string.Empty, 0, 5, 45, 100, false, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 5, 45, 100, false, 0),
				new WaveSpawn("EnemyGoblinZapper", string.Empty, 0, 5, 45, 200, false, 0),
				new WaveSpawn("EnemyOrcWolfRider", string.Empty, 0, 7, 54, 100, false, 0)
			}, 800, 0, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[3]
			{
				new WaveSpawn("EnemyOrcArmored", "EnemyShaman", 8, 10, 54, 100, false, 0),
				new WaveSpawn("EnemyOrcArmored", "EnemyShaman", 8, 10, 54, 100, false, 0),
				new WaveSpawn("EnemyOrcArmored", "EnemyShaman", 8, 10, 54, 100, false, 0)
			}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemyOrcArmored", "EnemyShaman", 12, 18, 54, 100, false, 0),
				new WaveSpawn("EnemyOrcArmored", "EnemyShaman", 12, 18, 54, 100, false, 0)
			}, 800, 0, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[1]
			{
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 4, 361, 100, true, 0)
			}, 0, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemyOrcArmored", "EnemyShaman", 12, 18, 54, 100, false, 0),
				new WaveSpawn("EnemyOrcArmored", "EnemyShaman", 12, 18, 54, 100, false, 0)
			}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 1, 0, 0, false, 0),
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 4, 722, 100, false, 0)
			}, 900, 0, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 1, 180, 0, false, 0),
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 4, 722, 100, false, 0)
			}, 0, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[2]
			{
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 1, 0, 0, false, 0),
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 5, 541, 100, false, 0)
			}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[34]
			{
				new WaveSpawn("EnemyBossGoblinChieftain", string.Empty, 0, 1, 0, 300, true, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 1, 180, 400, true, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 1, 180, 400, true, 0),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOrcArmored", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 1, 180, 400, true, 0)
			}, 2000, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[19]
			{
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 0, 0, 300, true, 1),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 1, 0, 150, true, 1),
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 1, 0, 150, true, 1),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 1, 0, 150, true, 1),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyForestTroll", string.Empty, 0, 1, 0, 150, true, 1),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 0, 30, true, 2)
			}, 0, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[4]
			{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 0, 0, 300, true, 1),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 80, 18, 100, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 50, 36, 100, false, 0),
				new WaveSpawn("EnemyOrcWolfRider", string.Empty, 0, 10, 90, 100, false, 0)
			}, 0, 0, string.Empty, string.Empty, false)
		};
	}

	/// <summary>
	/// Rebuilds unlockedTowers from scratch with 20 entries, all true: five each for the Archer,
	/// Artillery, Barrack and Mage families. Dictionary.Add throws ArgumentException on a repeated
	/// key, so each name can appear once. The new dictionary on each call keeps repeated calls from
	/// hitting that.
	/// </summary>
	protected override void LoadCampaignTowers()
	{
		// A new dictionary replaces the old one, so keys from an earlier call do not carry over.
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
	/// Heroic setup follows the same steps as LoadCampaignMode with the same level-settings
	/// argument. It also sets maxUpgradeLevel to 5 and loads the heroic wave and tower tables.
	/// </summary>
	protected override void LoadHeroicMode()
	{
		GameSettings.LoadLevelSettings(5);
		// LoadCampaignMode does not assign maxUpgradeLevel; only this mode sets it among the
		// methods here.
		maxUpgradeLevel = 5;
		// Heroic waves and towers load after the level settings, in the same order campaign mode
		// uses.
		LoadHeroicWaves();
		LoadHeroicTowers();
		// One life and 2000 gold, compared with 20 lives and 600 gold in campaign play.
		currentLives = 1;
		currentGold = 2000;
		canUseHeroes = true;
	}
}
