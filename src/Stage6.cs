/*
 * Supplies the stage-specific data and behaviour that StageBase's overrides ask for. That covers
 * the scene references and terrain set in InitCustom, three flag position tables, and the
 * neighbouring scene names. It also covers per-mode starting values, wave lists and tower unlock
 * tables for campaign, heroic and iron play. Music handling adds a boss track to the inherited
 * preparation and battle tracks: PlayMusicBossFight switches to it and raises a flag that
 * PauseMusic and UnpauseMusic read to pick which source to act on. Pausing also reaches
 * SoldierImperial components on the stage's direct children. The heroic and iron loaders
 * dereference bossCorpse, so InitCustom must have run before them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class Stage6 : StageBase
{
  /// <summary>
  /// Decoration sprite cached from Deco/BossCorpse by InitCustom; the heroic and iron loaders make
  /// it visible, while the campaign loader leaves it in whatever state the scene gave it.
  /// </summary>
  private PackedSprite bossCorpse;
  /// <summary>
  /// Boss music source, found by the scene object name Music Boss in InitCustom and started only by
  /// PlayMusicBossFight.
  /// </summary>
  private AudioSource musicBoss;
  /// <summary>
  /// Raised by PlayMusicBossFight. When it is true and firstWaveSign is false, PauseMusic and
  /// UnpauseMusic act on the boss track instead of the battle track.
  /// </summary>
  private bool musicBossPlaying;

  /// <summary>
  /// Stops the battle track first so the two sources never play together. The music volume is read
  /// at the moment of starting, so a volume setting changed earlier applies to the boss track.
  /// </summary>
  public override void PlayMusicBossFight()
  {
    // Only the battle source is stopped here; the preparation source is not touched by this
    // method.
    this.musicBattle.Stop();
    this.musicBoss.volume = GameSoundManager.GetVolumeMusic();
    this.musicBoss.Play();
    this.musicBossPlaying = true;
  }

  /// <summary>
  /// Exactly one source is paused per call, chosen in priority order: preparation, then boss, then
  /// battle.
  /// </summary>
  public override void PauseMusic()
  {
    // The preparation check comes first, so while firstWaveSign is true the preparation track is
    // paused even if musicBossPlaying is also true.
    if (this.firstWaveSign)
      this.musicPreparation.Pause();
    else if (this.musicBossPlaying)
      this.musicBoss.Pause();
    else
      this.musicBattle.Pause();
  }

  /// <summary>
  /// Uses the same priority order as PauseMusic, so the source resumed is the one that was paused.
  /// Volume is reapplied before Play so a music-volume change made during the pause takes effect.
  /// </summary>
  public override void UnpauseMusic()
  {
    if (this.firstWaveSign)
    {
      this.musicPreparation.volume = 1f * GameSoundManager.GetVolumeMusic();
      this.musicPreparation.Play();
    }
    else if (this.musicBossPlaying)
    {
      this.musicBoss.volume = 1f * GameSoundManager.GetVolumeMusic();
      this.musicBoss.Play();
    }
    else
    {
      this.musicBattle.volume = 1f * GameSoundManager.GetVolumeMusic();
      this.musicBattle.Play();
    }
  }

  /// <summary>
  /// Sets grass terrain and the defend point, then caches the two scene references that later
  /// methods use. A missing object surfaces here as a NullReferenceException rather than later in a
  /// mode loader.
  /// </summary>
  protected override void InitCustom()
  {
    this.terrain = StageBase.terrainType.GRASS;
    this.defendPoint = new Vector2(2f, 382f);
    // FindChild searches direct children only and returns null when nothing matches. BossCorpse
    // must therefore sit directly under Deco, which must sit directly under this stage's
    // transform.
    this.bossCorpse = this.transform.FindChild("Deco").FindChild("BossCorpse").GetComponent<PackedSprite>();
    // GameObject.Find searches the whole scene but skips inactive objects. If no active object
    // named Music Boss exists, it returns null and the GetComponent call throws.
    this.musicBoss = GameObject.Find("Music Boss").GetComponent<AudioSource>();
  }

  /// <summary>
  /// Enumerating a Transform visits only its immediate children, so SoldierImperial components on
  /// deeper descendants are not paused here.
  /// </summary>
  protected override void PauseCustom()
  {
    foreach (Transform transform in this.transform)
    {
      // The cast to UnityEngine.Object makes the null test use Unity's overloaded equality. That
      // equality also treats a destroyed component as null, so destroyed soldiers are skipped.
      SoldierImperial soldierImperial = transform.GetComponent<SoldierImperial>();
      if ((UnityEngine.Object) soldierImperial != (UnityEngine.Object) null)
        soldierImperial.Pause();
    }
  }

  /// <summary>
  /// Walks the same direct children as PauseCustom, so each soldier paused there is resumed as long
  /// as it is still a direct child of this transform.
  /// </summary>
  protected override void UnpauseCustom()
  {
    foreach (Transform transform in this.transform)
    {
      SoldierImperial soldierImperial = transform.GetComponent<SoldierImperial>();
      if ((UnityEngine.Object) soldierImperial != (UnityEngine.Object) null)
        soldierImperial.Unpause();
    }
  }

  /// <summary>
  /// Fills three tables of five rows each. flagsPositions holds two points per row, while
  /// flagsPositions43 and flagsPositions1610 hold one point per row. Every point uses z -895.
  /// </summary>
  protected override void LoadFlagPositions()
  {
    this.flagsPositions = new Vector3[5][]
    {
      new Vector3[2]
      {
        new Vector3(-38f, -407f, -895f),
        new Vector3(-21f, -578f, -895f)
      },
      new Vector3[2]
      {
        new Vector3(40f, -407f, -895f),
        new Vector3(23f, -578f, -895f)
      },
      new Vector3[2]
      {
        new Vector3(-859f, -221f, -895f),
        new Vector3(-1076f, -264f, -895f)
      },
      new Vector3[2]
      {
        new Vector3(883f, -232f, -895f),
        new Vector3(1080f, -316f, -895f)
      },
      new Vector3[2]
      {
        new Vector3(883f, -232f, -895f),
        new Vector3(1080f, -316f, -895f)
      }
    };
    // Same five rows with one point each. The first two rows match the first points of
    // flagsPositions, but from row three on the values differ, for example x -633 here against
    // -859 there.
    this.flagsPositions43 = new Vector3[5][]
    {
      new Vector3[1]
      {
        new Vector3(-38f, -407f, -895f)
      },
      new Vector3[1]
      {
        new Vector3(40f, -407f, -895f)
      },
      new Vector3[1]
      {
        new Vector3(-633f, -194f, -895f)
      },
      new Vector3[1]
      {
        new Vector3(625f, -194f, -895f)
      },
      new Vector3[1]
      {
        new Vector3(666f, -200f, -895f)
      }
    };
    // Third five-row variant. In rows three and four its x values lie between the other two
    // tables: -759 lies between -859 and -633, and 757 between 625 and 883. In rows one and two it
    // uses y -401 instead of -407.
    this.flagsPositions1610 = new Vector3[5][]
    {
      new Vector3[1]
      {
        new Vector3(-38f, -401f, -895f)
      },
      new Vector3[1]
      {
        new Vector3(40f, -401f, -895f)
      },
      new Vector3[1]
      {
        new Vector3(-759f, -198f, -895f)
      },
      new Vector3[1]
      {
        new Vector3(757f, -198f, -895f)
      },
      new Vector3[1]
      {
        new Vector3(812f, -200f, -895f)
      }
    };
  }

  /// <summary>
  /// Application.LoadLevel loads by scene name, so the scene must be included in the build. Loading
  /// replaces the current scene and its objects.
  /// </summary>
  protected override void LoadPreviousLevel()
  {
    Application.LoadLevel("Stage5");
  }

  /// <summary>
  /// Same mechanism as LoadPreviousLevel, pointed at the following stage's scene name.
  /// </summary>
  protected override void LoadNextLevel()
  {
    Application.LoadLevel("Stage7");
  }

  /// <summary>
  /// Campaign setup: 20 lives, 700 gold and heroes allowed. Unlike the heroic and iron loaders,
  /// this one leaves maxUpgradeLevel and the boss corpse sprite untouched, so both keep whatever
  /// state they already had.
  /// </summary>
  protected override void LoadCampaignMode()
  {
    // Level settings are loaded before the waves and towers. The heroic and iron loaders pass 3
    // here instead of 5.
    GameSettings.LoadLevelSettings(5);
    this.LoadCampaignWaves();
    this.LoadCampaignTowers();
    this.currentLives = 20;
    this.currentGold = 700;
    this.canUseHeroes = true;
  }

  /// <summary>
  /// Assigns a new array, so any waves from an earlier load are replaced rather than extended.
  /// </summary>
  protected override void LoadCampaignWaves()
  {
    // Holds 39 entries, mostly in consecutive pairs with matching spawn lists. The second entry of
    // each pair always has 0 as the first integer after its spawn array; the first entry has 0 or
    // a positive value such as 600, 800 or 2000. The second integer usually steps up by one within
    // a pair, for example 600, 2 followed by 0, 3, but one pair goes 800, 3 then 0, 2. Only four
    // entries use the longer Wave form with two extra strings, each the first of its pair and each
    // with one string empty. The closing Juggernaut entry, 2000, 4, has no partner.
    this.waves = new Wave[39]
    {
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyBandit", string.Empty, 0, 7, 108, 200, false, 0)
      }, 600, 2, "15", string.Empty, false),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyBandit", string.Empty, 0, 7, 108, 200, false, 0)
      }, 0, 3, false),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 108, 300, false, 0)
      }, 800, 0, false),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 108, 300, false, 0)
      }, 0, 1, false),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 108, 300, true, 0)
      }, 800, 2, string.Empty, "18", false),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 108, 300, true, 0)
      }, 0, 3, false),
      new Wave(new WaveSpawn[3]
      {
        new WaveSpawn("EnemyGoblin", string.Empty, 0, 12, 18, 200, false, 0),
        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 12, 108, 60, false, 0),
        new WaveSpawn("EnemyShaman", string.Empty, 0, 5, 108, 100, false, 0)
      }, 1000, 0, false),
      new Wave(new WaveSpawn[3]
      {
        new WaveSpawn("EnemyGoblin", string.Empty, 0, 12, 18, 200, false, 0),
        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 12, 108, 60, false, 0),
        new WaveSpawn("EnemyShaman", string.Empty, 0, 5, 108, 100, false, 0)
      }, 0, 1, false),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 180, 200, false, 0)
      }, 800, 2, string.Empty, "23", true),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 180, 200, false, 0)
      }, 0, 3, true),
      new Wave(new WaveSpawn[2]
      {
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 7, 72, 250, false, 0),
        new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 90, 250, true, 0)
      }, 800, 0, false),
      new Wave(new WaveSpawn[2]
      {
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 7, 72, 250, false, 0),
        new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 90, 250, true, 0)
      }, 0, 1, false),
      new Wave(new WaveSpawn[2]
      {
        new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 54, 100, false, 0),
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 36, 200, false, 0)
      }, 1600, 2, string.Empty, "22", false),
      new Wave(new WaveSpawn[2]
      {
        new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 54, 100, false, 0),
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 36, 200, false, 0)
      }, 0, 3, false),
      new Wave(new WaveSpawn[2]
      {
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 54, 250, false, 0),
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 54, 250, false, 0)
      }, 1000, 0, false),
      new Wave(new WaveSpawn[2]
      {
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 54, 250, false, 0),
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 54, 250, false, 0)
      }, 0, 1, false),
      new Wave(new WaveSpawn[2]
      {
        new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 72, 450, false, 0),
        new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 72, 450, false, 0)
      }, 0, 2, false),
      new Wave(new WaveSpawn[2]
      {
        new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 72, 450, false, 0),
        new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 72, 450, false, 0)
      }, 0, 3, false),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyGargoyle", string.Empty, 0, 12, 126, 200, false, 0)
      }, 700, 2, true),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyGargoyle", string.Empty, 0, 12, 126, 200, false, 0)
      }, 0, 3, true),
      new Wave(new WaveSpawn[5]
      {
        new WaveSpawn("EnemyGoblin", string.Empty, 0, 15, 18, 60, false, 0),
        new WaveSpawn("EnemyFatOrc", "EnemyShaman", 9, 10, 72, 80, false, 0),
        new WaveSpawn("EnemyFatOrc", "EnemyShaman", 8, 10, 72, 100, false, 0),
        new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 108, 200, true, 0),
        new WaveSpawn("EnemyShaman", string.Empty, 0, 3, 108, 100, false, 0)
      }, 600, 0, false),
      new Wave(new WaveSpawn[5]
      {
        new WaveSpawn("EnemyGoblin", string.Empty, 0, 15, 18, 60, false, 0),
        new WaveSpawn("EnemyFatOrc", "EnemyShaman", 9, 10, 72, 80, false, 0),
        new WaveSpawn("EnemyFatOrc", "EnemyShaman", 8, 10, 72, 100, false, 0),
        new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 108, 200, true, 0),
        new WaveSpawn("EnemyShaman", string.Empty, 0, 3, 108, 100, false, 0)
      }, 0, 1, false),
      new Wave(new WaveSpawn[2]
      {
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 2, 108, 200, true, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 2, 108, 200, true, 0)
      }, 1600, 0, false),
      new Wave(new WaveSpawn[2]
      {
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 2, 108, 200, true, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 2, 108, 200, true, 0)
      }, 0, 1, false),
      new Wave(new WaveSpawn[2]
      {
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 108, 200, true, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 108, 200, true, 0)
      }, 1300, 0, false),
      new Wave(new WaveSpawn[2]
      {
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 108, 200, true, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 108, 200, true, 0)
      }, 0, 1, false),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 36, 300, false, 0)
      }, 0, 2, false),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 36, 300, false, 0)
      }, 0, 3, false),
      new Wave(new WaveSpawn[3]
      {
        new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 54, 200, true, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 72, 200, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 72, 200, false, 0)
      }, 2000, 0, false),
      new Wave(new WaveSpawn[3]
      {
        new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 54, 200, true, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 72, 200, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 72, 200, false, 0)
      }, 0, 1, false),
      new Wave(new WaveSpawn[2]
      {
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 36, 300, false, 0),
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 36, 300, false, 0)
      }, 0, 2, false),
      new Wave(new WaveSpawn[2]
      {
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 36, 300, false, 0),
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 36, 300, false, 0)
      }, 0, 3, false),
      new Wave(new WaveSpawn[7]
      {
        new WaveSpawn("EnemyOgre", string.Empty, 0, 3, 271, 300, false, 0),
        new WaveSpawn("EnemyGoblin", string.Empty, 0, 5, 27, 40, false, 0),
        new WaveSpawn("EnemyGoblin", string.Empty, 0, 5, 27, 100, false, 0),
        new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 100, false, 0),
        new WaveSpawn("EnemyGoblin", string.Empty, 0, 5, 27, 40, false, 0),
        new WaveSpawn("EnemyGoblin", string.Empty, 0, 5, 27, 100, false, 0),
        new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 100, false, 0)
      }, 2000, 2, false),
      new Wave(new WaveSpawn[7]
      {
        new WaveSpawn("EnemyOgre", string.Empty, 0, 3, 271, 300, false, 0),
        new WaveSpawn("EnemyGoblin", string.Empty, 0, 5, 27, 40, false, 0),
        new WaveSpawn("EnemyGoblin", string.Empty, 0, 5, 27, 100, false, 0),
        new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 100, false, 0),
        new WaveSpawn("EnemyGoblin", string.Empty, 0, 5, 27, 40, false, 0),
        new WaveSpawn("EnemyGoblin", string.Empty, 0, 5, 27, 100, false, 0),
        new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 100, false, 0)
      }, 0, 3, false),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyGargoyle", string.Empty, 0, 15, 90, 60, false, 0)
      }, 800, 0, true),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyGargoyle", string.Empty, 0, 15, 90, 60, false, 0)
      }, 0, 1, true),
      new Wave(new WaveSpawn[4]
      {
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 54, 100, false, 0),
        new WaveSpawn("EnemyMarauder", string.Empty, 0, 3, 180, 300, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 54, 100, false, 0),
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 4, 36, 350, false, 0)
      }, 800, 3, false),
      new Wave(new WaveSpawn[4]
      {
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 54, 100, false, 0),
        new WaveSpawn("EnemyMarauder", string.Empty, 0, 3, 180, 300, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 54, 100, false, 0),
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 4, 36, 350, false, 0)
      }, 0, 2, false),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyJuggernaut", string.Empty, 0, 1, 271, 100, false, 0)
      }, 2000, 4, false)
    };
  }

  /// <summary>
  /// Builds a new dictionary on every call, so repeated loads start empty. Within one call, Add
  /// throws ArgumentException on a duplicate key, so each name may appear only once.
  /// </summary>
  protected override void LoadCampaignTowers()
  {
    // Replacing the field drops any unlock table set by an earlier mode load.
    this.unlockedTowers = new Dictionary<string, bool>();
    // All fifteen entries added below are set to true: the three levels of each of the four tower
    // lines plus one named variant per line.
    this.unlockedTowers.Add("ArcherLvl1", true);
    this.unlockedTowers.Add("ArcherLvl2", true);
    this.unlockedTowers.Add("ArcherLvl3", true);
    this.unlockedTowers.Add("ArcherRanger", true);
    this.unlockedTowers.Add("ArtilleryLvl1", true);
    this.unlockedTowers.Add("ArtilleryLvl2", true);
    this.unlockedTowers.Add("ArtilleryLvl3", true);
    this.unlockedTowers.Add("BarrackLvl1", true);
    this.unlockedTowers.Add("BarrackLvl2", true);
    this.unlockedTowers.Add("BarrackLvl3", true);
    this.unlockedTowers.Add("BarrackHolyOrder", true);
    this.unlockedTowers.Add("MageLvl1", true);
    this.unlockedTowers.Add("MageLvl2", true);
    this.unlockedTowers.Add("MageLvl3", true);
    this.unlockedTowers.Add("MageArcane", true);
  }

  /// <summary>
  /// Heroic setup: level settings index 3, upgrades capped at 3, a single life, 1200 gold and no
  /// heroes.
  /// </summary>
  protected override void LoadHeroicMode()
  {
    GameSettings.LoadLevelSettings(3);
    // The cap is assigned before the towers are loaded, so it is already in place when the unlock
    // table is built.
    this.maxUpgradeLevel = 3;
    this.LoadHeroicWaves();
    this.LoadHeroicTowers();
    this.currentLives = 1;
    this.currentGold = 1200;
    this.canUseHeroes = false;
    // Hide(false) on the PackedSprite makes the boss corpse visible. It relies on bossCorpse
    // having been set by InitCustom; if it was not, this line throws a NullReferenceException.
    this.bossCorpse.Hide(false);
  }

  /// <summary>
  /// Assigns a new 20-entry array, replacing any earlier wave list.
  /// </summary>
  protected override void LoadHeroicWaves()
  {
    // Ten pairs following the campaign pattern: the first entry carries 0 or a positive value
    // (800, 1000, 2000, 4000) with second integer 0 or 2, and its partner carries 0 with 1 or 3.
    // Partners are not always identical, for example 51 and 140 against 54 and 150 for the first
    // bandits, or four knights against three in the third pair. The two Marauder spawns whose
    // final argument is 1 and 2 are the only spawns in this file with a nonzero last argument.
    this.waves = new Wave[20]
    {
      new Wave(new WaveSpawn[3]
      {
        new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 51, 140, false, 0),
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 90, 150, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 4, 90, 150, false, 0)
      }, 800, 0, false),
      new Wave(new WaveSpawn[3]
      {
        new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 54, 150, false, 0),
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 90, 160, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 4, 90, 150, false, 0)
      }, 0, 1, false),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyGargoyle", string.Empty, 0, 12, 126, 150, false, 0)
      }, 1000, 2, true),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyGargoyle", string.Empty, 0, 12, 126, 150, false, 0)
      }, 0, 3, true),
      new Wave(new WaveSpawn[2]
      {
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 90, 150, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 4, 108, 150, false, 0)
      }, 800, 0, false),
      new Wave(new WaveSpawn[2]
      {
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 90, 160, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 108, 150, false, 0)
      }, 0, 1, false),
      new Wave(new WaveSpawn[3]
      {
        new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 54, 150, false, 0),
        new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 54, 150, false, 0),
        new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 54, 150, false, 0)
      }, 0, 2, false),
      new Wave(new WaveSpawn[3]
      {
        new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 54, 150, false, 0),
        new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 54, 150, false, 0),
        new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 54, 150, false, 0)
      }, 0, 3, false),
      new Wave(new WaveSpawn[4]
      {
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 90, 200, false, 0),
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 7, 90, 200, false, 0),
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 8, 90, 200, false, 0),
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 8, 90, 200, false, 0)
      }, 800, 0, false),
      new Wave(new WaveSpawn[4]
      {
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 90, 210, false, 0),
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 7, 90, 200, false, 0),
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 8, 90, 200, false, 0),
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 8, 90, 200, false, 0)
      }, 0, 1, false),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyMarauder", string.Empty, 0, 3, 271, 150, false, 0)
      }, 0, 2, false),
      new Wave(new WaveSpawn[1]
      {
        new WaveSpawn("EnemyMarauder", string.Empty, 0, 3, 271, 150, false, 0)
      }, 0, 3, false),
      new Wave(new WaveSpawn[5]
      {
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 5, 108, 210, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 5, 90, 200, false, 0),
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 5, 90, 200, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 6, 72, 200, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 8, 54, 250, false, 0)
      }, 4000, 0, false),
      new Wave(new WaveSpawn[5]
      {
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 5, 108, 210, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 5, 90, 200, false, 0),
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 5, 90, 200, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 6, 72, 200, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 8, 54, 250, false, 0)
      }, 0, 1, false),
      new Wave(new WaveSpawn[3]
      {
        new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 36, 150, false, 0),
        new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 36, 200, false, 0),
        new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 36, 150, false, 0)
      }, 0, 2, false),
      new Wave(new WaveSpawn[3]
      {
        new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 36, 150, false, 0),
        new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 36, 200, false, 0),
        new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 36, 150, false, 0)
      }, 0, 3, false),
      new Wave(new WaveSpawn[5]
      {
        new WaveSpawn("EnemyMarauder", string.Empty, 0, 2, 361, 300, true, 1),
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 4, 90, 200, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 6, 90, 250, false, 0),
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 4, 90, 200, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 8, 90, 250, false, 0)
      }, 2000, 0, false),
      new Wave(new WaveSpawn[5]
      {
        new WaveSpawn("EnemyMarauder", string.Empty, 0, 2, 361, 310, true, 2),
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 4, 90, 200, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 6, 90, 250, false, 0),
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 4, 90, 200, false, 0),
        new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 8, 90, 250, false, 0)
      }, 0, 1, false),
      new Wave(new WaveSpawn[3]
      {
        new WaveSpawn("EnemyMarauder", string.Empty, 0, 4, 361, 150, true, 0),
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 72, 250, false, 0),
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 6, 54, 250, false, 0)
      }, 0, 2, false),
      new Wave(new WaveSpawn[3]
      {
        new WaveSpawn("EnemyMarauder", string.Empty, 0, 4, 361, 150, true, 0),
        new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 72, 250, false, 0),
        new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 6, 54, 250, false, 0)
      }, 0, 3, false)
    };
  }

  /// <summary>
  /// Builds the same fifteen true entries as LoadCampaignTowers in its own dictionary. Heroic play
  /// gets the identical tower set, but editing one list does not change the other.
  /// </summary>
  protected override void LoadHeroicTowers()
  {
    // A new dictionary again, so a heroic load after a campaign load does not inherit or collide
    // with the earlier keys.
    this.unlockedTowers = new Dictionary<string, bool>();
    this.unlockedTowers.Add("ArcherLvl1", true);
    this.unlockedTowers.Add("ArcherLvl2", true);
    this.unlockedTowers.Add("ArcherLvl3", true);
    this.unlockedTowers.Add("ArcherRanger", true);
    this.unlockedTowers.Add("ArtilleryLvl1", true);
    this.unlockedTowers.Add("ArtilleryLvl2", true);
    this.unlockedTowers.Add("ArtilleryLvl3", true);
    this.unlockedTowers.Add("BarrackLvl1", true);
    this.unlockedTowers.Add("BarrackLvl2", true);
    this.unlockedTowers.Add("BarrackLvl3", true);
    this.unlockedTowers.Add("BarrackHolyOrder", true);
    this.unlockedTowers.Add("MageLvl1", true);
    this.unlockedTowers.Add("MageLvl2", true);
    this.unlockedTowers.Add("MageLvl3", true);
    this.unlockedTowers.Add("MageArcane", true);
  }

  /// <summary>
  /// Iron setup follows the heroic pattern, with the same settings index, upgrade cap, single life
  /// and no heroes, but starts with 800 gold. It loads waves and towers through the iron loaders.
  /// </summary>
  protected override void LoadIronMode()
  {
    GameSettings.LoadLevelSettings(3);
    // Caps upgrades at 3 as in heroic play; the campaign loader sets no cap.
    this.maxUpgradeLevel = 3;
    this.LoadIronWaves();
    this.LoadIronTowers();
    this.currentLives = 1;
    this.currentGold = 800;
    this.canUseHeroes = false;
    // Shows the boss corpse as in heroic play, so InitCustom must already have cached bossCorpse
    // or this call throws.
    this.bossCorpse.Hide(false);
  }
}
