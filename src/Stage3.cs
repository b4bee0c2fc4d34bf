/*
 * Sets up one level stage by filling fields held by its base class: terrain, a defend point, flag
 * positions for three layouts, the neighbouring scenes, and three play modes. Each mode method
 * loads level settings by a fixed number, calls its own waves loader and then its own towers
 * loader, and finally sets starting lives, gold and whether heroes are allowed. The waves and
 * towers loaders replace the whole waves array and the unlockedTowers dictionary, so calling a
 * mode again rebuilds its data rather than adding to what was there. The class is partial, so more
 * members may be declared elsewhere.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class Stage3 : StageBase
{
    /// <summary>
    /// Does no work of its own; every stage value is assigned in the overrides below.
    /// </summary>
    public Stage3()
    {

    }

    /// <summary>
    /// Holds the stage values that are the same in every mode: the ground type and a two-component
    /// defend point.
    /// </summary>
    protected override void InitCustom()
    {
        // Uses the GRASS member of the terrainType enum.
        terrain = terrainType.GRASS;
        // This is a Vector2, so it carries only x and y, while the flag positions below are full
        // Vector3 values.
        defendPoint = new Vector2(-618.0f, -116.0f);
    }

    /// <summary>
    /// Builds three jagged arrays with the same shape. Each has two rows, and within each array
    /// both rows use the same x and z values and differ only in y. For example, the 2x2 set puts
    /// its markers at y 253 in row 0 and y 15 in row 1. Code that reads these arrays must not
    /// assume every row has the same length as in the 2x2 set, because the other two sets hold one
    /// point per row.
    /// </summary>
    protected override void LoadFlagPositions()
    {
        // Two rows, each filled below with its own inner array; an inner row that is never filled
        // would stay null.
        flagsPositions = new Vector3[2][];

        //2x2
        flagsPositions[0] = new [] { new Vector3(867.0f, 253.0f, -895.0f), new Vector3(1032.0f, 253.0f, -895.0f) };
        // Same two x values (867 and 1032) as row 0, with only the height changed, so the markers
        // line up vertically.
        flagsPositions[1] = new[] { new Vector3(867.0f, 15.0f, -895.0f), new Vector3(1032.0f, 15.0f, -895.0f) };

        //4x3
        flagsPositions43 = new Vector3[2][];
        // The 4x3 and 16x10 sets hold a single point per row, so an index of 1 inside a row is out
        // of range for them.
        flagsPositions43[0] = new[] { new Vector3(671.0f, 250.0f, -895.0f) };
        // Row 1 again repeats row 0's x and z and changes only the height, from 250 to 16.
        flagsPositions43[1] = new[] { new Vector3(671.0f, 16.0f, -895.0f) };

        //16x10
        flagsPositions1610 = new Vector3[2][];
        // The z value of -895 is shared by every flag position in this method.
        flagsPositions1610[0] = new[] { new Vector3(757.0f, 257.0f, -895.0f) };
        // Only y differs from row 0 (257 to 19); x stays at 757.
        flagsPositions1610[1] = new[] { new Vector3(757.0f, 19.0f, -895.0f) };
    }

    /// <summary>
    /// Loads a scene by name through Unity's Application.LoadLevel. The name must match a scene
    /// included in the build, or the load fails at runtime.
    /// </summary>
    protected override void LoadPreviousLevel()
    {
        // The string is the only link to the earlier stage; renaming that scene means editing this
        // literal.
        Application.LoadLevel("Stage2");
    }

    /// <summary>
    /// Mirrors LoadPreviousLevel but goes the other way; the same rule about the scene name
    /// applies.
    /// </summary>
    protected override void LoadNextLevel()
    {
        // The scene is named by string, so the compiler cannot check it.
        Application.LoadLevel("Stage4");
    }

    /// <summary>
    /// Campaign setup. Steps run in a fixed order: level settings by number, then waves, then
    /// towers, then the starting resources.
    /// </summary>
    protected override void LoadCampaignMode()
    {
        // The campaign passes 5 here, while the heroic and iron modes both pass 2.
        GameSettings.LoadLevelSettings(5);

        // Waves are loaded before towers; both loaders assign their base fields outright.
        LoadCampaignWaves();
        LoadCampaignTowers();

        // Campaign is the only mode here that starts with more than one life (20 against 1) and
        // the only one that allows heroes.
        currentLives = 20;
        currentGold = 300;
        // Unlike the other two modes, this method does not assign maxUpgradeLevel, so campaign
        // keeps whatever value that field already holds.
        canUseHeroes = true;
    }

    /// <summary>
    /// Replaces waves with 19 entries, labelled WAVE 00 to WAVE 18. The labels match array indexes,
    /// so inserting or removing an entry shifts every later label. Each Wave here uses the
    /// six-argument constructor: a WaveSpawn array, two integers, two strings and a bool. Only
    /// waves 10 and 16 pass a non-empty fourth argument ("10" and "11"), and every campaign wave
    /// ends with false.
    /// </summary>
    protected override void LoadCampaignWaves()
    {
        // Spawns whose second name is "EnemyShaman" (waves 10, 12 and 14) carry a nonzero third
        // argument that is lower than the fourth, for example 4 and 6; every other spawn passes 0
        // there. The trailing commas inside some arrays are legal C# and add no element.
        waves = new Wave[]
        {
            new Wave( //WAVE 00
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 8, 36, 100, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 8, 45, 100, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 8, 9, 100, false, 0)
                    }, 800, 0, string.Empty, string.Empty, false
                ),
            new Wave( //WAVE 01
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 5, 72, 100, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 5, 54, 100, false, 0)
                    }, 700, 0, string.Empty, string.Empty, false
                ),
            new Wave( //WAVE 02
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 63, 100, false, 0)
                    }, 1200, 1, string.Empty, string.Empty, false
                ),
            new Wave( //WAVE 03
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 63, 100, false, 0)
                    }, 0, 0, string.Empty, string.Empty, false
                ),
            new Wave( //WAVE 04
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 5, 54, 100, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 15, 36, 100, false, 0),
                    }, 500, 1, string.Empty, string.Empty, false
                ), 
            new Wave( //WAVE 05
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 15, 54, 100, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 5, 36, 100, false, 0),
                    }, 0, 0, string.Empty, string.Empty, false
                ),
            new Wave( //WAVE 06
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 25, 36, 100, false, 0),
                    }, 600, 1, string.Empty, string.Empty, false
                ), 
            new Wave( //WAVE 07
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 90, 100, false, 0), 
                        new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 90, 100, false, 0),

                    }, 0, 0, string.Empty, string.Empty, false
                ), 
            new Wave( //WAVE 08
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 5, 90, 100, false, 0),

                    }, 600, 0, string.Empty, string.Empty, false
                ), 
            new Wave( //WAVE 09
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 5, 90, 100, false, 0),
                    }, 0, 1, string.Empty, string.Empty, false
                ), 
            new Wave( //WAVE 10
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 5, 108, 100, false, 0),
                        new WaveSpawn("EnemyFatOrc", "EnemyShaman", 4, 6, 90, 100, false, 0),
                    }, 800, 0, string.Empty, "10", false
                ), 
            new Wave( //WAVE 11
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 20, 54, 100, false, 0)
                    }, 0, 1, string.Empty, string.Empty, false
                ), 
            new Wave( //WAVE 12
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyFatOrc", "EnemyShaman", 5, 6, 108, 100, false, 0),
                        new WaveSpawn("EnemyFatOrc", "EnemyShaman", 7, 8, 90, 100, false, 0)
                    }, 600, 0, string.Empty, string.Empty, false
                ), 
            new Wave( //WAVE 13
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 25, 45, 100, false, 0)
                    }, 0, 1, string.Empty, string.Empty, false
                ), 
            new Wave( //WAVE 14
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyFatOrc", "EnemyShaman", 6, 8, 108, 300, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 15, 36, 200, false, 0),
                        new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 45, 100, false, 0),
                    }, 600, 1, string.Empty, string.Empty, false
                ), 
            new Wave( //WAVE 15
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 30, 54, 100, false, 0)
                    }, 0, 0, string.Empty, string.Empty, false
                ), 
            new Wave( //WAVE 16
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 108, 300, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 2, 36, 200, false, 0), 
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 20, 36, 200, false, 0),
                    }, 800, 0, string.Empty, "11", false
                ), 
            new Wave( //WAVE 17
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 361, 300, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 8, 108, 200, false, 0), 
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 2, 36, 200, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 10, 36, 200, false, 0),
                    }, 800, 0, string.Empty, string.Empty, false
                ), 
            new Wave( //WAVE 18
                new WaveSpawn[]
                    {
                        new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 361, 300, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 8, 108, 200, false, 0), 
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 2, 36, 200, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 10, 36, 200, false, 0),
                    }, 0, 1, string.Empty, string.Empty, false
                ), 
        };
    }

    /// <summary>
    /// Rebuilds the campaign tower table from scratch. Creating a new dictionary first matters
    /// because Dictionary.Add throws ArgumentException for a key that is already present, so adding
    /// into a table that was not cleared would fail on the first name.
    /// </summary>
    protected override void LoadCampaignTowers()
    {
        // Replaces any table left by an earlier mode, so towers from a previous mode do not carry
        // over.
        unlockedTowers = new Dictionary<string, bool>();
        // Every entry maps to true. Campaign lists all eight names, two levels each for Archer,
        // Artillery, Barrack and Mage.
        unlockedTowers.Add("ArcherLvl1", true);
        unlockedTowers.Add("ArcherLvl2", true);
        unlockedTowers.Add("ArtilleryLvl1", true);
        unlockedTowers.Add("ArtilleryLvl2", true);
        unlockedTowers.Add("BarrackLvl1", true);
        unlockedTowers.Add("BarrackLvl2", true);
        unlockedTowers.Add("MageLvl1", true);
        // This list is the same as the heroic list below; a change to one does not affect the
        // other.
        unlockedTowers.Add("MageLvl2", true);
    }

    /// <summary>
    /// Heroic setup, with the same call order as campaign but a lower upgrade cap, a single life
    /// and no heroes.
    /// </summary>
    protected override void LoadHeroicMode()
    {
        // Heroic uses 2 here, the same value as iron mode.
        GameSettings.LoadLevelSettings(2);

        // Assigned before the waves and towers loaders run. Campaign never sets this field, so its
        // value there depends on code outside this class.
        maxUpgradeLevel = 2;

        // Uses the heroic loaders, not the campaign ones, so the wave list and tower table come
        // from the methods below.
        LoadHeroicWaves();
        LoadHeroicTowers();

        // With one life, heroic and iron both end on the first life lost, assuming the base class
        // ends the stage at zero lives.
        currentLives = 1;
        // Heroic starts with 310 gold, between campaign's 300 and iron's 510.
        currentGold = 310;
        canUseHeroes = false;
    }

    /// <summary>
    /// Replaces waves with 12 entries built with a four-argument Wave constructor: a spawn array,
    /// two integers and a bool. The entries come in pairs. The first of each pair passes a nonzero
    /// first integer (800, 1200, 1600 or 2000) and 0 as the second, and its partner passes 0 and 1.
    /// In the first five pairs both entries hold identical spawn lists. The final pair differs:
    /// five Ogre spawns first, then five identical Shaman entries.
    /// </summary>
    protected override void LoadHeroicWaves()
    {
        // Uses new[] with the element type inferred from the WaveSpawn items, unlike the explicit
        // new WaveSpawn[] used in the campaign list.
        waves = new Wave[]
        {
                new Wave(
                    new[]
                    {
                        new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 72, 100, false, 0)
                    }, 800, 0, false), 
                new Wave(
                    new[]
                    {
                        new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 72, 100, false, 0)
                    }, 0, 1, false), 
                new Wave(
                    new[]
                    {
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 15, 36, 150, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 2, 54, 150, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 1, 54, 200, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 10, 36, 100, false, 0)
                    }, 800, 0, false),
                new Wave(
                    new[]
                    {
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 15, 36, 150, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 2, 54, 150, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 1, 54, 200, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 10, 36, 100, false, 0)
                    }, 0, 1, false),
                new Wave(
                    new[]
                    {
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 6, 36, 60, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 36, 150, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 1, 54, 250, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 6, 36, 60, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 54, 100, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 1, 54, 150, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 6, 36, 60, false, 0)
                    }, 800, 0, false),
                new Wave(
                    new[]
                    {
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 6, 36, 60, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 36, 150, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 1, 54, 250, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 6, 36, 60, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 54, 100, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 1, 54, 150, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 6, 36, 60, false, 0)
                    }, 0, 1, false),
                new Wave(
                    new[]
                    {
                        new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 36, 200, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 2, 54, 200, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 3, 54, 60, false, 0)
                    }, 1200, 0, false),
                new Wave(
                    new[]
                    {
                        new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 36, 200, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 2, 54, 200, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 3, 54, 60, false, 0)
                    }, 0, 1, false),
                new Wave(
                    new[]
                    {
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 15, 27, 150, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 1, 54, 100, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 36, 100, false, 0),
                        new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 36, 200, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 15, 27, 150, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 1, 54, 100, false, 0),
                        new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 36, 200, false, 0)
                    }, 1600, 0, false),
                new Wave(
                    new[]
                    {
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 15, 27, 150, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 1, 54, 100, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 36, 100, false, 0),
                        new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 36, 200, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 15, 27, 150, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 1, 54, 100, false, 0),
                        new WaveSpawn("EnemyOgre", string.Empty, 0, 1, 36, 200, false, 0)
                    }, 0, 1, false), 
                new Wave(
                    new[]
                    {
                        new WaveSpawn("EnemyOgre", string.Empty, 0, 5, 271, 100, false, 0)
                    }, 2000, 0, false), 
                new Wave(
                    new[]
                    {
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 3, 54, 200, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 3, 54, 200, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 3, 54, 200, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 3, 54, 200, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 3, 54, 200, false, 0),
                    }, 0, 1, false), 
        };
    }

    /// <summary>
    /// Gives heroic mode the same eight tower names as campaign, each set to true, in a new
    /// dictionary.
    /// </summary>
    protected override void LoadHeroicTowers()
    {
        // A fresh dictionary keeps the Add calls below from hitting keys already present, which
        // Dictionary.Add would reject with an exception.
        unlockedTowers = new Dictionary<string, bool>();
        unlockedTowers.Add("ArcherLvl1", true);
        unlockedTowers.Add("ArcherLvl2", true);
        unlockedTowers.Add("ArtilleryLvl1", true);
        unlockedTowers.Add("ArtilleryLvl2", true);
        unlockedTowers.Add("BarrackLvl1", true);
        unlockedTowers.Add("BarrackLvl2", true);
        unlockedTowers.Add("MageLvl1", true);
        // The last of eight entries. Both Mage levels are unlocked here, just as in campaign.
        unlockedTowers.Add("MageLvl2", true);
    }

    /// <summary>
    /// Iron setup. It uses the same settings number, upgrade cap, lives and heroes flag as heroic
    /// mode, and differs only in gold, waves and towers.
    /// </summary>
    protected override void LoadIronMode()
    {
        // Same settings number as heroic mode.
        GameSettings.LoadLevelSettings(2);

        // Assigned before the loaders run, as in heroic mode.
        maxUpgradeLevel = 2;

        // Loads the iron waves, then the iron towers.
        LoadIronWaves();
        LoadIronTowers();

        // A single life here too, the same as heroic mode.
        currentLives = 1;
        // Iron mode starts with 510 gold, more than either other mode.
        currentGold = 510;
        canUseHeroes = false;
    }

    /// <summary>
    /// Replaces waves with only two entries, each holding many spawns. The first passes 800 and 0
    /// and holds fifteen spawns: Goblin groups of 4, 6 and 10, Shamans between them, and an Ogre
    /// spawn last. The second passes 0 and 1 and holds nine FatOrc spawns in three groups of three
    /// with counts 4, 5 and 6, followed by an Ogre spawn.
    /// </summary>
    protected override void LoadIronWaves()
    {
        // Both iron waves end with the same Ogre spawn arguments (2 and 361), which also appear in
        // campaign waves 17 and 18 with a count of 1.
        waves = new Wave[]
        {
                new Wave(
                    new[]
                    {
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 4, 27, 100, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 4, 27, 100, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 4, 27, 100, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 4, 27, 100, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 3, 72, 300, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 6, 27, 100, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 6, 27, 100, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 6, 27, 100, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 6, 27, 100, false, 0),
                        new WaveSpawn("EnemyShaman", string.Empty, 0, 3, 72, 300, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 10, 27, 100, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 10, 27, 100, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 10, 27, 100, false, 0),
                        new WaveSpawn("EnemyGoblin", string.Empty, 0, 10, 27, 100, false, 0),
                        new WaveSpawn("EnemyOgre", string.Empty, 0, 2, 361, 200, false, 0)
                    }, 800, 0, false),
                new Wave(
                    new[]
                    {
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 72, 200, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 72, 200, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 72, 200, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 5, 72, 200, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 5, 72, 200, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 5, 72, 200, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 6, 72, 200, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 6, 72, 200, false, 0),
                        new WaveSpawn("EnemyFatOrc", string.Empty, 0, 6, 72, 200, false, 0),
                        new WaveSpawn("EnemyOgre", string.Empty, 0, 2, 361, 200, false, 0)
                    }, 0, 1, false)
        };
    }

    /// <summary>
    /// Builds the iron tower table with six entries. Both Artillery names are left out, while every
    /// other name from the campaign and heroic tables is kept.
    /// </summary>
    protected override void LoadIronTowers()
    {
        // A new dictionary, so no Artillery entry from an earlier mode remains; any lookup of an
        // Artillery name in iron mode finds no key.
        unlockedTowers = new Dictionary<string, bool>();
        // Each Add uses a distinct name, so none of these calls can throw for a duplicate key.
        unlockedTowers.Add("ArcherLvl1", true);
        unlockedTowers.Add("ArcherLvl2", true);
        unlockedTowers.Add("BarrackLvl1", true);
        unlockedTowers.Add("BarrackLvl2", true);
        unlockedTowers.Add("MageLvl1", true);
        // The Mage levels are the last entries; this table has six names, not eight.
        unlockedTowers.Add("MageLvl2", true);
    }
}
