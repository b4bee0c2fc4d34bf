/*
 * Stage2 fills in the level data that StageBase declares, through overrides that only assign
 * fields and call helpers. It sets terrain and defend point, three sets of flag positions, and the
 * scene names for the previous and next level. It also has three play modes: campaign, heroic and
 * iron. Each mode method calls GameSettings.LoadLevelSettings, then its own waves and towers
 * loaders, and last assigns starting lives, gold and the heroes flag. The waves and tower loaders
 * replace the shared waves and unlockedTowers fields outright, so whichever mode loads last
 * decides their contents.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class Stage2 : StageBase {

    /// <summary>
    /// Does no setup of its own; every field used by the stage is filled by the overrides below.
    /// </summary>
    public Stage2() {
    }

    protected override void InitCustom() {
        /*===== Stage Edits Start ==========*/
        terrain = StageBase.terrainType.GRASS;
        // Only terrain and the defend point are set here; flag, wave and tower data come from
        // their own overrides.
        defendPoint = new Vector2(-70, -440);
        /*===== Stage Edits End ============*/
    }

    protected override void LoadFlagPositions() {
        /*===== Stage Edits Start ==========*/
        flagsPositions = new Vector3[1][];
        flagsPositions[0] = new Vector3[2];
        flagsPositions[0][0] = new Vector3(877.00f, 233.00f, -895.00f);
        flagsPositions[0][1] = new Vector3(1049.00f, 233.00f, -895.00f);

        flagsPositions43 = new Vector3[1][];
        flagsPositions43[0] = new Vector3[1];
        flagsPositions43[0][0] = new Vector3(640.00f, 161.00f, -895.00f);

        flagsPositions1610 = new Vector3[1][];
        flagsPositions1610[0] = new Vector3[1];
        flagsPositions1610[0][0] = new Vector3(757, 201.00f, -895.00f);
        /*===== Stage Edits End ============*/
    }

    protected override void LoadPreviousLevel() {
        // Application.LoadLevel loads a scene by name, so "Stage1" must match a scene added to the
        // build settings or the load fails.
        Application.LoadLevel("Stage1");
    }

    protected override void LoadNextLevel() {
        Application.LoadLevel("Stage3");
    }

    protected override void LoadCampaignMode() {
        // Campaign passes 5 here while the heroic and iron modes pass 2; the call runs before
        // waves and towers are built.
        GameSettings.LoadLevelSettings(5);

        LoadCampaignWaves();
        LoadCampaignTowers();

        // Assigned last, after the settings call, waves and towers, so these are the values the
        // campaign starts with.
        currentLives = 20;
        currentGold = 220;
        canUseHeroes = true;
    }

    protected override void LoadCampaignWaves() {
        /*===== Waves Start ==========*/
        waves = new Wave[7];
        // The campaign Wave overload takes two extra string arguments before the final bool, and
        // only waves 0 and 3 pass non-empty strings there.
        waves[0] = new Wave(new WaveSpawn[3] {
            new WaveSpawn("EnemyGoblin", "", 0, 5, 18, 180, false, 0),
            new WaveSpawn("EnemyGoblin", "", 0, 5, 9, 180, false, 0),
            new WaveSpawn("EnemyGoblin", "", 0, 10, 9, 180, false, 0),
        }, 800, 0, "12", "7", false);

        waves[1] = new Wave(new WaveSpawn[3] {
            new WaveSpawn("EnemyGoblin", "", 0, 8, 9, 100, false, 0),
            new WaveSpawn("EnemyGoblin", "", 0, 8, 9, 100, false, 0),
            new WaveSpawn("EnemyGoblin", "", 0, 8, 27, 100, false, 0),
        }, 700, 0, "", "", false);

        waves[2] = new Wave(new WaveSpawn[3] {
            new WaveSpawn("EnemyFatOrc", "", 0, 2, 108, 100, false, 0),
            new WaveSpawn("EnemyGoblin", "", 0, 12, 9, 200, false, 0),
            new WaveSpawn("EnemyFatOrc", "", 0, 2, 108, 100, false, 0),
        }, 700, 0, "", "", false);

        waves[3] = new Wave(new WaveSpawn[2] {
            new WaveSpawn("EnemyWolfSmall", "", 0, 3, 18, 60, false, 0),
            new WaveSpawn("EnemyWolfSmall", "", 0, 3, 18, 60, false, 0),
        }, 500, 0, "", "9", false);

        waves[4] = new Wave(new WaveSpawn[3] {
            new WaveSpawn("EnemyFatOrc", "", 0, 6, 108, 150, false, 0),
            new WaveSpawn("EnemyGoblin", "", 0, 10, 9, 100, false, 0),
            new WaveSpawn("EnemyGoblin", "", 0, 10, 9, 200, false, 0),
        }, 500, 0, "", "", false);

        waves[5] = new Wave(new WaveSpawn[4] {
            new WaveSpawn("EnemyFatOrc", "", 0, 6, 108, 150, false, 0),
            new WaveSpawn("EnemyWolfSmall", "", 0, 3, 9, 150, false, 0),
            new WaveSpawn("EnemyGoblin", "", 0, 10, 9, 200, false, 0),
            new WaveSpawn("EnemyWolfSmall", "", 0, 3, 9, 150, false, 0),
        }, 500, 0, "", "", false);

        // Largest campaign wave by fourth WaveSpawn argument: 5 + 5 + 10 + 20 gives 40 across its
        // four entries.
        waves[6] = new Wave(new WaveSpawn[4] {
            new WaveSpawn("EnemyWolfSmall", "", 0, 5, 9, 100, false, 0),
            new WaveSpawn("EnemyWolfSmall", "", 0, 5, 9, 100, false, 0),
            new WaveSpawn("EnemyFatOrc", "", 0, 10, 18, 100, false, 0),
			new WaveSpawn("EnemyGoblin", "", 0, 20, 18, 100, false, 0),
        }, 500, 0, "", "", false);
        /*==== Waves End =========*/
    }

    protected override void LoadCampaignTowers() {
        /*===== Buildings Start ==========*/
        unlockedTowers = new Dictionary<string, bool>();
        unlockedTowers.Add("ArcherLvl1", true);
        unlockedTowers.Add("ArcherLvl2", true);
        unlockedTowers.Add("ArtilleryLvl1", true);
        unlockedTowers.Add("ArtilleryLvl2", true);
        unlockedTowers.Add("BarrackLvl1", true);
        unlockedTowers.Add("BarrackLvl2", true);
        unlockedTowers.Add("MageLvl1", true);
        unlockedTowers.Add("MageLvl2", true);
        /*==== Buildings End =========*/

    }

    protected override void LoadHeroicMode() {
        GameSettings.LoadLevelSettings(2);
        // Only the heroic and iron modes set maxUpgradeLevel; campaign leaves whatever value the
        // field already holds.
        maxUpgradeLevel = 2;

        LoadHeroicWaves();
        LoadHeroicTowers();

        // One life, so in this mode a single loss of a life leaves none.
        currentLives = 1;
        currentGold = 250;
        canUseHeroes = false;
    }

    protected override void LoadHeroicWaves() {
        /*===== Waves Start ==========*/
        waves = new Wave[6];
        waves[0] = new Wave(new WaveSpawn[3] {
          new WaveSpawn("EnemyWolfSmall", "", 0, 4, 18, 70, false, 0),
          new WaveSpawn("EnemyWolfSmall", "", 0, 4, 18, 70, false, 0),
          new WaveSpawn("EnemyWolfSmall", "", 0, 4, 18, 70, false, 0),
        }, 800, 0, false);

        waves[1] = new Wave(new WaveSpawn[3] {
          new WaveSpawn("EnemyGoblin", "", 0, 6, 27, 50, false, 0),
          new WaveSpawn("EnemyGoblin", "", 0, 6, 27, 50, false, 0),
          new WaveSpawn("EnemyGoblin", "", 0, 6, 27, 50, false, 0),
        }, 800, 0, false);

        waves[2] = new Wave(new WaveSpawn[4] {
          new WaveSpawn("EnemyGoblin", "", 0, 8, 18, 100, false, 0),
          new WaveSpawn("EnemyFatOrc", "", 0, 3, 54, 100, false, 0),
          new WaveSpawn("EnemyFatOrc", "", 0, 3, 54, 150, false, 0),
          new WaveSpawn("EnemyGoblin", "", 0, 8, 18, 150, false, 0),
        }, 800, 0, false);

        waves[3] = new Wave(new WaveSpawn[3] {
          new WaveSpawn("EnemyWolfSmall", "", 0, 8, 18, 80, false, 0),
          new WaveSpawn("EnemyWolfSmall", "", 0, 8, 18, 80, false, 0),
          new WaveSpawn("EnemyWolfSmall", "", 0, 8, 18, 80, false, 0),
        }, 800, 0, false);

        waves[4] = new Wave(new WaveSpawn[2] {
          new WaveSpawn("EnemyFatOrc", "", 0, 6, 54, 100, false, 0),
          new WaveSpawn("EnemyFatOrc", "", 0, 6, 54, 100, false, 0),
        }, 800, 0, false);

        // The final heroic wave puts two wolf entries of 12 around a goblin entry of 24 in the
        // fourth argument, 48 in total.
        waves[5] = new Wave(new WaveSpawn[3] {
          new WaveSpawn("EnemyWolfSmall", "", 0, 12, 18, 50, false, 0),
          new WaveSpawn("EnemyGoblin", "", 0, 24, 18, 100, false, 0),
          new WaveSpawn("EnemyWolfSmall", "", 0, 12, 18, 50, false, 0),
        }, 800, 0, false);
        /*==== Waves End =========*/
    }

    protected override void LoadHeroicTowers() {
        /*===== Buildings Start ==========*/
        unlockedTowers = new Dictionary<string, bool>();
        unlockedTowers.Add("ArcherLvl1", true);
        unlockedTowers.Add("ArcherLvl2", true);
        unlockedTowers.Add("ArtilleryLvl1", true);
        unlockedTowers.Add("ArtilleryLvl2", true);
        unlockedTowers.Add("BarrackLvl1", true);
        unlockedTowers.Add("BarrackLvl2", true);
        unlockedTowers.Add("MageLvl1", true);
        unlockedTowers.Add("MageLvl2", true);
        /*==== Buildings End =========*/
    }

    protected override void LoadIronMode() {
        // Same settings argument and upgrade cap as heroic; the modes differ in waves, towers and
        // starting gold.
        GameSettings.LoadLevelSettings(2);
        maxUpgradeLevel = 2;

        LoadIronWaves();
        LoadIronTowers();

        currentLives = 1;
        currentGold = 220;
        canUseHeroes = false;
    }

    protected override void LoadIronWaves() {
        /*===== Waves Start ==========*/
        waves = new Wave[1];
        // The goblin entries step their last int argument down 20, 15, 10, 5 while the fourth
        // argument stays between 20 and 30.
        waves[0] = new Wave(new WaveSpawn[9] {
          new WaveSpawn("EnemyWolfSmall", "", 0, 3, 54, 50, false, 0),
          new WaveSpawn("EnemyWolfSmall", "", 0, 3, 54, 50, false, 0),
          new WaveSpawn("EnemyWolfSmall", "", 0, 3, 54, 50, false, 0),
          new WaveSpawn("EnemyGoblin", "", 0, 25, 45, 20, false, 0),
          new WaveSpawn("EnemyGoblin", "", 0, 24, 36, 15, false, 0),
          new WaveSpawn("EnemyGoblin", "", 0, 20, 27, 10, false, 0),
          new WaveSpawn("EnemyGoblin", "", 0, 30, 18, 5, false, 0),
          new WaveSpawn("EnemyFatOrc", "", 0, 25, 72, 200, false, 0),
          new WaveSpawn("EnemyFatOrc", "", 0, 10, 36, 30, false, 0),
        }, 800, 0, false);
        /*==== Waves End =========*/
    }

    protected override void LoadIronTowers() {
        /*===== Buildings Start ==========*/
        unlockedTowers = new Dictionary<string, bool>();
        unlockedTowers.Add("ArcherLvl1", true);
        unlockedTowers.Add("ArcherLvl2", true);
        unlockedTowers.Add("ArtilleryLvl1", true);
        unlockedTowers.Add("ArtilleryLvl2", true);
        unlockedTowers.Add("MageLvl1", true);
        unlockedTowers.Add("MageLvl2", true);
        /*==== Buildings End =========*/
    }
}
