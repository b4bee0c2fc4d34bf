using UnityEngine;
using System.Collections.Generic;

public partial class Stage12 : StageBase
{
    // Protected properties
    protected CreepVeznan veznan;

    // Private properties
    private AudioSource musicBoss;
    /// <summary>
    /// Chooses the boss track in PauseMusic and UnpauseMusic. Within this class only
    /// PlayMusicBossFight sets it, and only to true.
    /// </summary>
    private bool musicBossPlaying;
    /// <summary>
    /// Shown only in heroic and iron modes. InitCustom hides it, so campaign keeps it hidden.
    /// </summary>
    private GameObject forSale;

    /// <summary>
    /// Switches from battle music to the boss track. Battle music is stopped rather than paused, so
    /// a later Play starts it from the beginning. Setting musicBossPlaying makes PauseMusic and
    /// UnpauseMusic act on the boss track from now on.
    /// </summary>
    public override void PlayMusicBossFight()
    {
        musicBattle.Stop();
        // The volume is read from the current music setting at the moment the boss track starts.
        musicBoss.volume = GameSoundManager.GetVolumeMusic();
        musicBoss.Play();
        musicBossPlaying = true;
    }

    /// <summary>
    /// Pauses exactly one track. firstWaveSign is checked before the boss flag, so before the first
    /// wave only the preparation music is paused.
    /// </summary>
    public override void PauseMusic()
    {
        if (firstWaveSign) { musicPreparation.Pause(); }
        else if (musicBossPlaying) { musicBoss.Pause(); }
        else { musicBattle.Pause(); }
    }

    /// <summary>
    /// Uses the same priority as PauseMusic. If firstWaveSign and musicBossPlaying have not changed
    /// since the pause, this resumes the track that was paused. The volume is read again first, so
    /// a music volume change made while paused applies on resume.
    /// </summary>
    public override void UnpauseMusic()
    {
        if (firstWaveSign)
        {
            musicPreparation.volume = 1 * GameSoundManager.GetVolumeMusic();
            musicPreparation.Play();
        }
        else if (musicBossPlaying)
        {
            musicBoss.volume = 1 * GameSoundManager.GetVolumeMusic();
            musicBoss.Play();
        }
        else
        {
            musicBattle.volume = 1 * GameSoundManager.GetVolumeMusic();
            musicBattle.Play();
        }
    }

    /// <summary>
    /// Scene lookups run here once. GameObject.Find returns only active objects, so "Veznan" and
    /// "Music Boss" must be active when this runs. Otherwise GetComponent is called on null and
    /// throws. "ForSale" must be a child of this stage's transform.
    /// </summary>
    protected override void InitCustom()
    {
        hasTunnels = true;
        LoadTunnels();
        terrain = terrainType.WASTELAND;
        // This is the instance HasEnemies compares against and reparents, and the one heroic and
        // iron modes destroy.
        veznan = GameObject.Find("Veznan").GetComponent<CreepVeznan>();
        defendPoint = new Vector2(300, -452);
        musicBoss = GameObject.Find("Music Boss").GetComponent<AudioSource>();
        forSale = transform.FindChild("ForSale").gameObject;
        // Hidden by default. The heroic and iron setups turn it back on.
        forSale.SetActive(false);
    }

    /// <summary>
    /// Builds three tunnel rows. Rows 0 and 1 hold equal values but are separate arrays, so editing
    /// one leaves the other unchanged. Row 2 stays all zeros from array allocation.
    /// </summary>
    protected override void LoadTunnels()
    {
        tunnels = new int[3][];
        tunnels[0] = new int[6] { 1, 0, 0, 7, 15, 0 };
        tunnels[1] = new int[6] { 1, 0, 0, 7, 15, 0 };
        tunnels[2] = new int[6];
    }

    /// <summary>
    /// Visits only the stage's direct children, not deeper descendants. Only sprites that are
    /// animating at that moment get PauseAnim.
    /// </summary>
    protected override void PauseCustom()
    {
        foreach (Transform ivan in transform)
        {
            PackedSprite ps = ivan.GetComponent<PackedSprite>();
            if (ps != null && ps.IsAnimating()) { ps.PauseAnim(); }
        }
        // veznan is paused here only while it reports watching. Once HasEnemies has stopped its
        // watching, this method no longer touches it.
        if (veznan.IsWatching()) { veznan.Pause(); }
    }

    /// <summary>
    /// Unlike PauseCustom, this calls UnpauseAnim on every child sprite, whether or not it was
    /// animating when the game paused.
    /// </summary>
    protected override void UnpauseCustom()
    {
        foreach (Transform ivan in transform)
        {
            PackedSprite ps = ivan.GetComponent<PackedSprite>();
            if (ps != null) { ps.UnpauseAnim(); }
        }
        // veznan is resumed only under the same watching condition used when pausing.
        if (veznan.IsWatching()) { veznan.Unpause(); }
    }

    /// <summary>
    /// Sets up three flag groups. The main table holds two points per group. flagsPositions43 and
    /// flagsPositions1610 hold only the first point of each group. Those points are written out
    /// separately, so changing a main point does not update them. All points share z = -895.
    /// </summary>
    protected override void LoadFlagPositions()
    {
        flagsPositions = new Vector3[3][];
        flagsPositions[0] = new Vector3[2] { new Vector3(-295, 319, -895), new Vector3(9, 0, -895) };
        flagsPositions[1] = new Vector3[2] { new Vector3(322, 319, -895), new Vector3(-4, 0, -895) };
        flagsPositions[2] = new Vector3[2] { new Vector3(-35, 474, -895), new Vector3(-35, 634, -895) };

        flagsPositions43 = new Vector3[3][];
        flagsPositions43[0] = new Vector3[1] { new Vector3(-295, 319, -895) };
        flagsPositions43[1] = new Vector3[1] { new Vector3(322, 319, -895) };
        flagsPositions43[2] = new Vector3[1] { new Vector3(-35, 474, -895) };

        flagsPositions1610 = new Vector3[3][];
        flagsPositions1610[0] = new Vector3[1] { new Vector3(-295, 319, -895) };
        flagsPositions1610[1] = new Vector3[1] { new Vector3(322, 319, -895) };
        flagsPositions1610[2] = new Vector3[1] { new Vector3(-35, 474, -895) };
    }

    /// <summary>
    /// Decides whether the level still has enemies, and brings the watching veznan into play once
    /// everything else is gone. Returning false is what lets the level end. It returns false only
    /// when no other creep remains and veznan is missing or dead.
    /// </summary>
    protected override bool HasEnemies()
    {
        // Counts every direct child of the spawner except veznan. A child with no Creep component
        // makes GetComponent return null. While veznan is alive, that null differs from veznan, so
        // the child is still counted.
        int numEnemiesInScene = 0;
        foreach (Transform ivan in spawner.transform)
        {
            Creep creep = ivan.GetComponent<Creep>();
            if (creep != veznan) { numEnemiesInScene++; }
        }
        if (numEnemiesInScene == 0)
        {
            // In heroic and iron mode veznan has been destroyed, and Unity's equality treats a
            // destroyed object as null. Clearing the ordinary creeps therefore ends those modes
            // here. In campaign the level can end only once veznan reports dead.
            if (veznan == null || veznan.IsDead()) { return false; }
            // The handover runs only while veznan reports watching. After it, veznan sits among
            // the spawner's children walked at 114, though 117 still leaves it out. If IsWatching
            // stays false afterwards, later calls just return true until veznan dies.
            if (veznan.IsWatching())
            {
                veznan.StopWatching();
                veznan.transform.parent = spawner.transform;
            }
            return true;
        }
        return true;
    }

    /// <summary>
    /// Scenes load by name, so "Stage11" must be in the build's scene list.
    /// </summary>
    protected override void LoadPreviousLevel()
    {
        Application.LoadLevel("Stage11");
    }
    /// <summary>
    /// "Stage13" must likewise be in the build's scene list.
    /// </summary>
    protected override void LoadNextLevel()
    {
        Application.LoadLevel("Stage13");
    }

    /// <summary>
    /// Campaign setup: 20 lives, 1300 gold, heroes allowed. veznan stays in the scene, unlike
    /// heroic and iron. Level settings index 5 is used by all three modes.
    /// </summary>
    protected override void LoadCampaignMode()
    {
        GameSettings.LoadLevelSettings(5);
        LoadCampaignWaves();
        LoadCampaignTowers();
        currentLives = 20;
        currentGold = 1300;
        canUseHeroes = true;
    }

    /// <summary>
    /// Runs after each wave starts. The null check covers heroic and iron, where veznan has been
    /// destroyed. Timers update only while IsDemon() is false.
    /// </summary>
    protected override void AfterNextWaveStart()
    {
        if (veznan != null && !veznan.IsDemon())
        {
            veznan.UpdateTimers();
        }
    }

    /// <summary>
    /// Does nothing while veznan's health is zero or below, so Escape neither pauses nor unpauses
    /// then. Otherwise it toggles on status: pause unless the status is already LEVEL_PAUSE.
    /// </summary>
    public override void EscapePause()
    {
        if (veznan.GetHealth() <= 0) { return; }
        if (status != states.LEVEL_PAUSE)
        {
            pauseButton.GetComponent<PauseButton>().Pause();
        }
        else
        {
            pauseButton.GetComponent<PauseButton>().UnPause(true, true);
        }
    }

    /// <summary>
    /// Campaign list of 28 waves. Most entries with a nonzero minGold and replays 0 are followed by
    /// an entry with minGold 0 and replays 1. The sixth entry has both minGold 1400 and replays 1.
    /// isEarly is true only for entries 3, 4, 11, 12, 19 and 20.
    /// </summary>
    protected override void LoadCampaignWaves()
    {
        waves = new Wave[]
        {
			new Wave(
				new WaveSpawn[]{
					// Demon Wolf (Demon)
					new WaveSpawn(
						"EnemyDemonWolf", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						2, // randomEnemyNum
						108, // delayMove
						150, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Demon (Demon)
					new WaveSpawn(
						"EnemyDemon", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						4, // randomEnemyNum
						90, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				800, // minGold
				0, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Bandit (Human)
					new WaveSpawn(
						"EnemyBandit", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						6, // randomEnemyNum
						54, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Necromancer (Human)
					new WaveSpawn(
						"EnemyNecromancer", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						1, // randomEnemyNum
						90, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Brigand (Human)
					new WaveSpawn(
						"EnemyBrigand", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						6, // randomEnemyNum
						90, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				0, // minGold
				1, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Demon Imp (Demon)
					new WaveSpawn(
						"EnemyDemonImp", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						1, // randomEnemyNum
						54, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Gargoyle (Demon)
					new WaveSpawn(
						"EnemyGargoyle", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						5, // randomEnemyNum
						90, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				2200, // minGold
				0, // replays
				string.Empty, // message
				string.Empty, // tip
				true // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Demon Imp (Demon)
					new WaveSpawn(
						"EnemyDemonImp", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						1, // randomEnemyNum
						54, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Gargoyle (Demon)
					new WaveSpawn(
						"EnemyGargoyle", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						5, // randomEnemyNum
						90, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				0, // minGold
				1, // replays
				string.Empty, // message
				string.Empty, // tip
				true // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Demon Mage (Demon)
					new WaveSpawn(
						"EnemyDemonMage", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						1, // randomEnemyNum
						54, // delayMove
						150, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Demon (Demon)
					new WaveSpawn(
						"EnemyDemon", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						5, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Demon (Demon)
					new WaveSpawn(
						"EnemyDemon", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						5, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				1000, // minGold
				0, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Dark Knight (Human)
					new WaveSpawn(
						"EnemyDarkKnight", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						54, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Shadow Archer (Human)
					new WaveSpawn(
						"EnemyShadowArcher", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						4, // randomEnemyNum
						54, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Dark Knight (Human)
					new WaveSpawn(
						"EnemyDarkKnight", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						54, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				1400, // minGold
				1, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Bandit (Human)
					new WaveSpawn(
						"EnemyBandit", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						8, // randomEnemyNum
						54, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Marauder (Human)
					new WaveSpawn(
						"EnemyMarauder", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						1, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					),
					// Brigand (Human)
					new WaveSpawn(
						"EnemyBrigand", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						2, // randomEnemyNum
						54, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Bandit (Human)
					new WaveSpawn(
						"EnemyBandit", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						8, // randomEnemyNum
						54, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Marauder (Human)
					new WaveSpawn(
						"EnemyMarauder", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						1, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					),
					// Brigand (Human)
					new WaveSpawn(
						"EnemyBrigand", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						2, // randomEnemyNum
						54, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				1500, // minGold
				0, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Bandit (Human)
					new WaveSpawn(
						"EnemyBandit", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						8, // randomEnemyNum
						54, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Marauder (Human)
					new WaveSpawn(
						"EnemyMarauder", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						1, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					),
					// Brigand (Human)
					new WaveSpawn(
						"EnemyBrigand", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						2, // randomEnemyNum
						54, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Bandit (Human)
					new WaveSpawn(
						"EnemyBandit", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						8, // randomEnemyNum
						54, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Marauder (Human)
					new WaveSpawn(
						"EnemyMarauder", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						1, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					),
					// Brigand (Human)
					new WaveSpawn(
						"EnemyBrigand", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						2, // randomEnemyNum
						54, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				0, // minGold
				1, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Bandit (Human)
					new WaveSpawn(
						"EnemyBandit", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						6, // randomEnemyNum
						54, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Brigand (Human)
					new WaveSpawn(
						"EnemyBrigand", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						54, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Dark Knight (Human)
					new WaveSpawn(
						"EnemyDarkKnight", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						2, // randomEnemyNum
						54, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Shadow Archer (Human)
					new WaveSpawn(
						"EnemyShadowArcher", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						54, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				2500, // minGold
				0, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Bandit (Human)
					new WaveSpawn(
						"EnemyBandit", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						6, // randomEnemyNum
						54, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Brigand (Human)
					new WaveSpawn(
						"EnemyBrigand", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						54, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Dark Knight (Human)
					new WaveSpawn(
						"EnemyDarkKnight", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						2, // randomEnemyNum
						54, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Shadow Archer (Human)
					new WaveSpawn(
						"EnemyShadowArcher", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						54, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				0, // minGold
				1, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Rocketeer (Human)
					new WaveSpawn(
						"EnemyRocketeer", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						6, // randomEnemyNum
						90, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				3000, // minGold
				0, // replays
				string.Empty, // message
				string.Empty, // tip
				true // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Rocketeer (Human)
					new WaveSpawn(
						"EnemyRocketeer", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						6, // randomEnemyNum
						90, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				0, // minGold
				1, // replays
				string.Empty, // message
				string.Empty, // tip
				true // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Wolf (Creep)
					new WaveSpawn(
						"EnemyWolf", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						6, // randomEnemyNum
						36, // delayMove
						40, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Necromancer (Human)
					new WaveSpawn(
						"EnemyNecromancer", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						180, // delayMove
						100, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				2000, // minGold
				0, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Wolf (Creep)
					new WaveSpawn(
						"EnemyWolf", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						6, // randomEnemyNum
						36, // delayMove
						40, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Necromancer (Human)
					new WaveSpawn(
						"EnemyNecromancer", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						180, // delayMove
						100, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				0, // minGold
				1, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Spider (Creep)
					new WaveSpawn(
						"EnemySpider", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						108, // delayMove
						280, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Spider Small (Creep)
					new WaveSpawn(
						"EnemySpiderSmall", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						25, // randomEnemyNum
						36, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Spider (Creep)
					new WaveSpawn(
						"EnemySpider", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						5, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				4000, // minGold
				0, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Spider (Creep)
					new WaveSpawn(
						"EnemySpider", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						108, // delayMove
						280, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Spider Small (Creep)
					new WaveSpawn(
						"EnemySpiderSmall", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						25, // randomEnemyNum
						36, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Spider (Creep)
					new WaveSpawn(
						"EnemySpider", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						5, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				0, // minGold
				1, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Demon Mage (Demon)
					new WaveSpawn(
						"EnemyDemonMage", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						1, // randomEnemyNum
						72, // delayMove
						150, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					),
					// Demon Wolf (Demon)
					new WaveSpawn(
						"EnemyDemonWolf", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Demon (Demon)
					new WaveSpawn(
						"EnemyDemon", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						5, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				3500, // minGold
				0, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Slayer (Human)
					new WaveSpawn(
						"EnemySlayer", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						1, // randomEnemyNum
						72, // delayMove
						150, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					),
					// Dark Knight (Human)
					new WaveSpawn(
						"EnemyDarkKnight", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Shadow Archer (Human)
					new WaveSpawn(
						"EnemyShadowArcher", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						5, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				0, // minGold
				1, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Demon Imp (Demon)
					new WaveSpawn(
						"EnemyDemonImp", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						8, // randomEnemyNum
						108, // delayMove
						150, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				2500, // minGold
				0, // replays
				string.Empty, // message
				string.Empty, // tip
				true // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Demon Imp (Demon)
					new WaveSpawn(
						"EnemyDemonImp", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						8, // randomEnemyNum
						108, // delayMove
						150, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				0, // minGold
				1, // replays
				string.Empty, // message
				string.Empty, // tip
				true // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Lava Elemental (Demon)
					new WaveSpawn(
						"EnemyLavaElemental", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						2, // randomEnemyNum
						541, // delayMove
						150, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				2000, // minGold
				0, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Lava Elemental (Demon)
					new WaveSpawn(
						"EnemyLavaElemental", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						2, // randomEnemyNum
						541, // delayMove
						150, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				0, // minGold
				1, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Demon Mage (Demon)
					new WaveSpawn(
						"EnemyDemonMage", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						1, // randomEnemyNum
						72, // delayMove
						150, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					),
					// Demon Wolf (Demon)
					new WaveSpawn(
						"EnemyDemonWolf", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Demon (Demon)
					new WaveSpawn(
						"EnemyDemon", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						6, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Demon Mage (Demon)
					new WaveSpawn(
						"EnemyDemonMage", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						1, // randomEnemyNum
						72, // delayMove
						150, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					),
					// Demon Wolf (Demon)
					new WaveSpawn(
						"EnemyDemonWolf", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Demon (Demon)
					new WaveSpawn(
						"EnemyDemon", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						6, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				3000, // minGold
				0, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Slayer (Human)
					new WaveSpawn(
						"EnemySlayer", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						1, // randomEnemyNum
						72, // delayMove
						150, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					),
					// Dark Knight (Human)
					new WaveSpawn(
						"EnemyDarkKnight", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Shadow Archer (Human)
					new WaveSpawn(
						"EnemyShadowArcher", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						6, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Slayer (Human)
					new WaveSpawn(
						"EnemySlayer", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						1, // randomEnemyNum
						72, // delayMove
						150, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					),
					// Dark Knight (Human)
					new WaveSpawn(
						"EnemyDarkKnight", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Shadow Archer (Human)
					new WaveSpawn(
						"EnemyShadowArcher", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						6, // randomEnemyNum
						72, // delayMove
						200, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				0, // minGold
				1, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Demon (Demon)
					new WaveSpawn(
						"EnemyDemon", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						6, // randomEnemyNum
						72, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Demon (Demon)
					new WaveSpawn(
						"EnemyDemon", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						6, // randomEnemyNum
						72, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Demon (Demon)
					new WaveSpawn(
						"EnemyDemon", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						6, // randomEnemyNum
						72, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Demon (Demon)
					new WaveSpawn(
						"EnemyDemon", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						6, // randomEnemyNum
						72, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				3000, // minGold
				0, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Dark Knight (Human)
					new WaveSpawn(
						"EnemyDarkKnight", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						4, // randomEnemyNum
						72, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Shadow Archer (Human)
					new WaveSpawn(
						"EnemyShadowArcher", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						6, // randomEnemyNum
						72, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Necromancer (Human)
					new WaveSpawn(
						"EnemyNecromancer", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						2, // randomEnemyNum
						180, // delayMove
						100, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					),
					// Dark Knight (Human)
					new WaveSpawn(
						"EnemyDarkKnight", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						4, // randomEnemyNum
						72, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				0, // minGold
				1, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Demon Mage (Demon)
					new WaveSpawn(
						"EnemyDemonMage", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						4, // randomEnemyNum
						180, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Demon (Demon)
					new WaveSpawn(
						"EnemyDemon", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						8, // randomEnemyNum
						72, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Lava Elemental (Demon)
					new WaveSpawn(
						"EnemyLavaElemental", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						541, // delayMove
						150, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				3000, // minGold
				0, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			),
			new Wave(
				new WaveSpawn[]{
					// Slayer (Human)
					new WaveSpawn(
						"EnemySlayer", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						4, // randomEnemyNum
						180, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Dark Knight (Human)
					new WaveSpawn(
						"EnemyDarkKnight", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						4, // randomEnemyNum
						180, // delayMove
						100, // delaySpawn
						false, // isRandom
						0 // modeBitMask
					),
					// Lava Elemental (Demon)
					new WaveSpawn(
						"EnemyLavaElemental", // enemyName
						string.Empty, // enemyName2
						0, // minEnemyNum
						3, // randomEnemyNum
						541, // delayMove
						150, // delaySpawn
						true, // isRandom
						0 // modeBitMask
					)
				}, // enemies
				0, // minGold
				1, // replays
				string.Empty, // message
				string.Empty, // tip
				false // isEarly
			)
        };
    }

    /// <summary>
    /// Replaces unlockedTowers with a new dictionary rather than adding to the old one.
    /// Dictionary.Add throws ArgumentException on a repeated key, so each name may appear only
    /// once. Holds 20 names, the same set as heroic.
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

	protected override void LoadHeroicMode()
    {
        GameSettings.LoadLevelSettings(5);
        // maxUpgradeLevel is set only in heroic and iron. Campaign leaves it as it was.
        maxUpgradeLevel = 5;
        LoadHeroicWaves();
        LoadHeroicTowers();
        currentLives = 1;
        currentGold = 1600;
        canUseHeroes = true;
        forSale.SetActive(true);
        // Removes the boss in this mode. Destroy takes effect at the end of the frame, and from
        // then on the field compares equal to null. HasEnemies and AfterNextWaveStart rely on that
        // null check. forSale, hidden by InitCustom, is shown only here and in iron mode.
        Destroy(veznan.gameObject);
    }

	/// <summary>
	/// Heroic list of 12 waves using the short Wave overload. Its three trailing values are
	/// minGold, replays and isEarly, with no message or tip. WaveSpawn arguments are positional, in
	/// campaign order: enemyName, enemyName2, minEnemyNum, randomEnemyNum, delayMove, delaySpawn,
	/// isRandom, modeBitMask. Entries alternate between a minGold (800, 700, 1200, 1600, 1200,
	/// 1200) with replays 0 and an entry with minGold 0 and replays 1. Only the first four entries
	/// have isEarly true.
	/// </summary>
	protected override void LoadHeroicWaves()
    {
        waves = new Wave[]
        {
            new Wave(
                new WaveSpawn[]{
                    new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 27, 60, false, 0),
                    new WaveSpawn("EnemyGargoyle", string.Empty, 0, 14, 54, 200, false, 0),
                    new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 27, 60, false, 0)
                }, 800, 0, true
            ),
            new Wave(
                new WaveSpawn[]{
                    new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 27, 60, false, 0),
                    new WaveSpawn("EnemyGargoyle", string.Empty, 0, 14, 54, 200, false, 0),
                    new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 27, 60, false, 0)
                }, 0, 1, true
            ),
            new Wave(
                new WaveSpawn[]{
                    new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 18, 10, false, 0),
                    new WaveSpawn("EnemyDemonImp", string.Empty, 0, 3, 90, 150, false, 0),
                    new WaveSpawn("EnemyGargoyle", string.Empty, 0, 8, 45, 100, false, 0),
                    new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 18, 10, false, 0),
                    new WaveSpawn("EnemyDemonImp", string.Empty, 0, 3, 90, 150, false, 0),
                    new WaveSpawn("EnemyGargoyle", string.Empty, 0, 10, 40, 100, false, 0),
                    new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 36, 10, false, 0),
                    new WaveSpawn("EnemyDemonImp", string.Empty, 0, 8, 90, 150, false, 0)
                }, 700, 0, true
            ),
            new Wave(
                new WaveSpawn[]{
                    new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 18, 10, false, 0),
                    new WaveSpawn("EnemyDemonImp", string.Empty, 0, 2, 90, 150, false, 0),
                    new WaveSpawn("EnemyGargoyle", string.Empty, 0, 8, 45, 100, false, 0),
                    new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 18, 10, false, 0),
                    new WaveSpawn("EnemyDemonImp", string.Empty, 0, 3, 90, 150, false, 0),
                    new WaveSpawn("EnemyGargoyle", string.Empty, 0, 8, 40, 100, false, 0),
                    new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 36, 10, false, 0),
                    new WaveSpawn("EnemyDemonImp", string.Empty, 0, 5, 90, 150, false, 0)
                }, 0, 1, true
            ),
            new Wave(
                new WaveSpawn[]{
                    new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 4, 90, 10, false, 0),
                    new WaveSpawn("EnemyDemon", string.Empty, 0, 8, 108, 250, false, 0),
                    new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 108, 300, true, 0),
                    new WaveSpawn("EnemyDemon", string.Empty, 0, 8, 108, 200, false, 0)
                }, 1200, 0, false
            ),
            new Wave(
                new WaveSpawn[]{
                    new WaveSpawn("EnemyWolf", string.Empty, 0, 8, 45, 10, false, 0),
                    new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 8, 108, 250, false, 0),
                    new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 108, 200, true, 0),
                    new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 8, 108, 200, false, 0)
                }, 0, 1, false
            ),
            new Wave(
                new WaveSpawn[]{
                    new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 30, 27, 50, false, 0),
                    new WaveSpawn("EnemyMarauder", string.Empty, 0, 12, 162, 100, false, 0),
                    new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 4, 72, 200, false, 0),
                    new WaveSpawn("EnemyBandit", string.Empty, 0, 7, 45, 100, false, 0)
                }, 1600, 0, false
            ),
            new Wave(
                new WaveSpawn[]{
                    new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 30, 27, 50, false, 0),
                    new WaveSpawn("EnemyMarauder", string.Empty, 0, 12, 144, 100, false, 0),
                    new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 4, 72, 200, false, 0),
                    new WaveSpawn("EnemyBandit", string.Empty, 0, 7, 45, 100, false, 0)
                }, 0, 1, false
            ),
            new Wave(
                new WaveSpawn[]{
                    new WaveSpawn("EnemyWolf", string.Empty, 0, 12, 54, 60, false, 0),
                    new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 15, 45, 200, false, 0),
                    new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 180, 100, true, 0),
                    new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 15, 45, 200, false, 0),
                    new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 180, 100, true, 0),
                    new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 12, 72, 200, false, 0),
                    new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 15, 45, 200, false, 0),
                    new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 12, 72, 200, false, 0),
                    new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 15, 45, 200, false, 0)
                }, 1200, 0, false
            ),
            new Wave(
                new WaveSpawn[]{
                    new WaveSpawn("EnemyWolf", string.Empty, 0, 12, 54, 60, false, 0),
                    new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 15, 45, 200, false, 0),
                    new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 180, 100, true, 0),
                    new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 15, 45, 200, false, 0),
                    new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 180, 100, true, 0),
                    new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 12, 72, 200, false, 0),
                    new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 15, 45, 200, false, 0),
                    new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 12, 72, 200, false, 0),
                    new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 15, 45, 200, false, 0)
                }, 0, 1, false
            ),
            new Wave(
                new WaveSpawn[]{
                    new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 8, 90, 150, false, 0),
                    new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 108, 60, true, 0),
                    new WaveSpawn("EnemyDemon", string.Empty, 0, 12, 54, 30, false, 0),
                    new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 108, 60, true, 0),
                    new WaveSpawn("EnemyDemon", string.Empty, 0, 12, 54, 30, false, 0),
                    new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 108, 60, true, 0),
                    new WaveSpawn("EnemyDemon", string.Empty, 0, 12, 54, 30, false, 0)
                }, 1200, 0, false
            ),
            new Wave(
                new WaveSpawn[]{
                    new WaveSpawn("EnemyNecromancer", string.Empty, 0, 2, 180, 150, false, 0),
                    new WaveSpawn("EnemyLavaElemental", string.Empty, 0, 8, 271, 150, true, 0),
                    new WaveSpawn("EnemyNecromancer", string.Empty, 0, 2, 180, 150, false, 0)
                }, 0, 1, false
            )
        };
    }

	/// <summary>
	/// Same 20 names as campaign. A new dictionary replaces the old one, and duplicate keys would
	/// throw.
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
	/// Iron setup matches heroic except for 2800 gold, its own two waves and a tower list without
	/// artillery. It has the same need for InitCustom to have run first.
	/// </summary>
	protected override void LoadIronMode()
    {
        GameSettings.LoadLevelSettings(5);
        maxUpgradeLevel = 5;
        LoadIronWaves();
        LoadIronTowers();
        currentLives = 1;
        currentGold = 2800;
        canUseHeroes = true;
        forSale.SetActive(true);
        // Same deferred Destroy as heroic, so veznan compares equal to null from the next frame.
        // HasEnemies and AfterNextWaveStart check for that.
        Destroy(veznan.gameObject);
    }

	/// <summary>
	/// Iron list of only two waves, each holding many spawn groups in the same positional order.
	/// The first has minGold 800 and replays 0. The second has minGold 0 and replays 1. Neither is
	/// early.
	/// </summary>
	protected override void LoadIronWaves()
    {
        waves = new Wave[]
        {
            new Wave(
                new WaveSpawn[]{
                    new WaveSpawn("EnemyDemon", string.Empty, 0, 12, 90, 400, false, 0),
                    new WaveSpawn("EnemyDemon", string.Empty, 0, 5, 83, 150, false, 0),
                    new WaveSpawn("EnemyDemon", string.Empty, 0, 5, 83, 200, false, 0),
                    new WaveSpawn("EnemyShaman", string.Empty, 0, 4, 54, 200, false, 0),
                    new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 72, 200, true, 0),
                    new WaveSpawn("EnemyDemon", string.Empty, 0, 5, 83, 200, false, 0),
                    new WaveSpawn("EnemyDemon", string.Empty, 0, 7, 83, 200, false, 0),
                    new WaveSpawn("EnemyGargoyle", string.Empty, 0, 14, 36, 100, false, 0),
                    new WaveSpawn("EnemyDemonImp", string.Empty, 0, 5, 72, 600, false, 0),
                    new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 3, 108, 100, false, 0),
                    new WaveSpawn("EnemyDemonMage", string.Empty, 0, 4, 90, 150, true, 0),
                    new WaveSpawn("EnemyDemon", string.Empty, 0, 18, 72, 200, false, 0),
                    new WaveSpawn("EnemyDemonMage", string.Empty, 0, 3, 90, 100, false, 0),
                    new WaveSpawn("EnemyDemon", string.Empty, 0, 20, 54, 200, false, 0),
                    new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 5, 90, 100, false, 0),
                    new WaveSpawn("EnemyDemonMage", string.Empty, 0, 3, 90, 100, false, 0),
                    new WaveSpawn("EnemyLavaElemental", string.Empty, 0, 5, 541, 150, false, 0)
                }, 800, 0, false
            ),
            new Wave(
                new WaveSpawn[]{
                    new WaveSpawn("EnemyMarauder", string.Empty, 0, 2, 180, 100, false, 0),
                    new WaveSpawn("EnemyBrigand", string.Empty, 0, 4, 54, 100, false, 0),
                    new WaveSpawn("EnemyMarauder", string.Empty, 0, 2, 180, 300, false, 0),
                    new WaveSpawn("EnemyBrigand", string.Empty, 0, 25, 144, 600, false, 0),
                    new WaveSpawn("EnemyNecromancer", string.Empty, 0, 4, 226, 680, true, 0),
                    new WaveSpawn("EnemySlayer", string.Empty, 0, 8, 361, 610, false, 0),
                    new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 10, 108, 200, false, 0),
                    new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 6, 45, 100, false, 0),
                    new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 45, 100, false, 0),
                    new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 6, 45, 100, false, 0),
                    new WaveSpawn("EnemyLavaElemental", string.Empty, 0, 5, 541, 150, false, 0)
                }, 0, 1, false
            )
        };
    }

	/// <summary>
	/// 15 names covering only the archer, barrack and mage lines. No Artillery key is added in this
	/// mode.
	/// </summary>
	protected override void LoadIronTowers()
    {
        unlockedTowers = new Dictionary<string, bool>();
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
