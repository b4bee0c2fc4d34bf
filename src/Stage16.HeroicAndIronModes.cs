/*
 * Sets up Stage16's tower roster for the campaign and its full configuration for the Heroic and
 * Iron challenge modes by overriding StageBase loader methods. LoadHeroicMode and LoadIronMode
 * follow the same sequence. Each calls GameSettings.LoadLevelSettings with 5, sets the upgrade cap
 * to 5, fills the waves array through its mode's wave loader, replaces unlockedTowers through its
 * mode's tower loader, and finally fixes lives, starting gold and hero use. Apart from whatever
 * GameSettings does, the methods work only on fields of the class: waves, unlockedTowers,
 * maxUpgradeLevel, currentLives, currentGold and canUseHeroes. Every loader here assigns a fresh
 * object to its field instead of editing the old one, so the last loader to run decides the
 * result. The two modes differ in their wave tables, in starting gold (1250 against 1300) and in
 * towers, since Iron keeps only the Artillery and Barrack keys.
 */
using System.Collections.Generic;

using UnityEngine;

public partial class Stage16 : StageBase
{
    #region Heroic
    /// <summary>
    /// Builds the tower set for the campaign. It assigns a new dictionary rather than adding to the
    /// existing one, so any keys left by an earlier loader are dropped. Its twenty keys and values
    /// match those of LoadHeroicTowers exactly, but the two lists are separate literals, so a
    /// change meant for both has to be made in both places.
    /// </summary>
    protected override void LoadCampaignTowers()
    {
        // The keys share four prefixes (Archer, Artillery, Barrack, Mage), each with Lvl1 to Lvl3
        // plus two further named keys, for twenty in total, and every value is true. A collection
        // initializer calls Add for each entry, so repeating a key here would throw
        // ArgumentException when the method runs rather than silently keeping one copy.
        unlockedTowers = new Dictionary<string, bool>
        {
            { "ArcherLvl1", true },
            { "ArcherLvl2", true },
            { "ArcherLvl3", true },
            { "ArcherRanger", true },
            { "ArcherMusketeer", true },
            { "ArtilleryLvl1", true },
            { "ArtilleryLvl2", true },
            { "ArtilleryLvl3", true },
            { "ArtilleryBFG", true },
            { "ArtilleryTesla", true },
            { "BarrackLvl1", true },
            { "BarrackLvl2", true },
            { "BarrackLvl3", true },
            { "BarrackHolyOrder", true },
            { "BarrackBarbarian", true },
            { "MageLvl1", true },
            { "MageLvl2", true },
            { "MageLvl3", true },
            { "MageArcane", true },
            { "MageSorcerer", true }
        };
    }

    /// <summary>
    /// Prepares the stage for Heroic mode. The steps run in a fixed order: the shared level
    /// settings first, then the upgrade cap, the wave table and the tower set, and last the three
    /// run values. Because those three are written at the end, any value an earlier call in this
    /// method leaves in currentLives, currentGold or canUseHeroes is replaced by the one given
    /// here.
    /// </summary>
    protected override void LoadHeroicMode()
    {
        // Passes 5, the same argument LoadIronMode uses. The next line also sets maxUpgradeLevel
        // to 5, and both modes keep these two numbers equal.
        GameSettings.LoadLevelSettings(5);
        // Sets the upgrade cap to 5, the same as Iron, even though Iron offers a smaller tower
        // set.
        maxUpgradeLevel = 5;
        // Replaces waves with the fourteen-wave Heroic table. It runs before the tower loader, but
        // neither method reads the field the other writes, so their order does not change either
        // result.
        LoadHeroicWaves();
        // Overwrites unlockedTowers with the Heroic set. That set holds the same twenty keys as
        // the campaign set, and whatever an earlier load placed in the field is discarded.
        LoadHeroicTowers();
        // Sets lives to the literal 1, the same value Iron uses, rather than deriving it from the
        // settings loaded above.
        currentLives = 1;
        // Starting gold for Heroic is 1250, which is 50 less than the 1300 that Iron gives.
        currentGold = 1250;
        // Heroes stay allowed in Heroic, as they are in Iron.
        canUseHeroes = true;
    }

    /// <summary>
    /// Fills waves with the Heroic schedule of fourteen Wave objects, each built from an inline
    /// WaveSpawn array. Each WaveSpawn call passes an enemy name, string.Empty and 0, then between
    /// two and five more values. An argument written as default takes the default of that
    /// parameter's type: zero for a number, false for a bool. The Wave constructor is called with
    /// the array alone, with one extra integer, or with two. Any trailing value not passed falls
    /// back to whatever default or overload the constructor declares.
    /// </summary>
    protected override void LoadHeroicWaves()
    {
        // Waves appear in the array in the order they are listed. Two patterns recur. One is
        // consecutive entries with the same enemy name whose last argument is 1 and then 2. The
        // other is runs of entries whose fourth argument is 1 and whose fifth is default. In the
        // first wave, the opening entry passes 0 and default, and the four after it pass 5 and 36.
        // The sixth and seventh waves hold the same four spawns and differ only in that the sixth
        // passes 0 and 2 to Wave while the seventh passes nothing more. The seventh also opens on
        // the line where the sixth closes, so the comma between them must survive edits there.
        waves = new Wave[]
        {
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 0, default, 30),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 36, 150),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 36, 130),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 36, 150),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 36, 150)
            }, 800, 1),
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyBandit", string.Empty, 0, 8, 18, 150),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 8, 18, 200),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 8, 18, 200),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 8, 18, 200)
            }),
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 50),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 50),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 50),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 50),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 600),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 25, 50),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 7, 22, 50),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 8, 18, 50)
            },0,2),
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 30, true),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 100),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 200),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 30, true),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 30, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 200),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 30, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 200)
            },700,1),
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyPillager", string.Empty, 0, default, default, 300, true),
                new WaveSpawn("EnemyPillager", string.Empty, 0, 1, default, 130, true),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 600, true, 2),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 100, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 8, 36, 300)
            },1000,1),
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyWolf", string.Empty, 0, 2, 18, default),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 15, 22, 1000),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 27, 600),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 27, 100)
            },0,2),            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyWolf", string.Empty, 0, 2, 18, default),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 15, 22, 1000),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 27, 600),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 27, 100)
            }),
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 20, 45, default),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 20, 36, default),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 27, default),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 18, default),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 45, 50),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 45, 50),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 45, 50)
            },1200),
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 1, 36, default),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 19, 45, default),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 20, 36, default),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 27, default),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 18, default),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 45, 50),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 45, 50),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 45, 50)
            },0,1),
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, default, true),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 54, 50),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 45, 50),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 36, 250),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, default, false, 1),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 36, 50),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 36, 50)
            },0,2),
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 27),
                new WaveSpawn("EnemyPillager", string.Empty, 0, 1, default, 100, true),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 100, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 36, 175),
                new WaveSpawn("EnemyPillager", string.Empty, 0, 1, default, 100, true),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 100, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 100, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 36, 175),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 100, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 100, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 36, 175),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 36, 100)
            },1200,1),
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyPillager", string.Empty, 0, 1, default, 50, true),
                new WaveSpawn("EnemyPillager", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyPillager", string.Empty, 0, 1, default, 230, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, default, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, 30, true),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, default, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, 30, true),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, default, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, 30, true),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, 400, true),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, default, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, 30, true),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, default, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, 30, true),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 50, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, default, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, 30, true),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 1, default, 200, true)
            },1200,1),
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyMarauder", string.Empty, 0, default, default, 120, true),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 30, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 30, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 30, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 280, true),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 30, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 30, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 30, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 500, true),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 30, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 30, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 30, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 300, true)
            }),
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 18, 200),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 18, 200),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 18, 200),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 18, 200),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 18, 220),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 18, 220),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 18, 220),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 18, 100),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 18, 50),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 18, 50),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 18, 50),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 18, 50)
            },0,2)
        };
    }

    /// <summary>
    /// Builds the tower set for Heroic mode as a new dictionary, replacing the old one. Its keys
    /// and values are the same as in LoadCampaignTowers, so Heroic offers no tower the campaign set
    /// lacks. The two literals are independent, though, and an edit to one does not reach the
    /// other.
    /// </summary>
    protected override void LoadHeroicTowers()
    {
        // The keys are listed in the same order as the campaign set, which lets the two be
        // compared line by line. A key present in one list and absent from the other is the only
        // way the two sets could come to differ, since every value in both is true.
        unlockedTowers = new Dictionary<string, bool>
        {
            { "ArcherLvl1", true },
            { "ArcherLvl2", true },
            { "ArcherLvl3", true },
            { "ArcherRanger", true },
            { "ArcherMusketeer", true },
            { "ArtilleryLvl1", true },
            { "ArtilleryLvl2", true },
            { "ArtilleryLvl3", true },
            { "ArtilleryBFG", true },
            { "ArtilleryTesla", true },
            { "BarrackLvl1", true },
            { "BarrackLvl2", true },
            { "BarrackLvl3", true },
            { "BarrackHolyOrder", true },
            { "BarrackBarbarian", true },
            { "MageLvl1", true },
            { "MageLvl2", true },
            { "MageLvl3", true },
            { "MageArcane", true },
            { "MageSorcerer", true }
        };
    }
    #endregion
    #region Iron
    /// <summary>
    /// Prepares the stage for Iron mode with the same step order as LoadHeroicMode: shared level
    /// settings, cap, waves, towers, then the run values. Only the wave table, the tower set and
    /// the starting gold differ from Heroic. As there, the last three assignments replace anything
    /// the earlier calls in this method may have left in those fields.
    /// </summary>
    protected override void LoadIronMode()
    {
        // Passes the same argument, 5, as Heroic, so both modes start from the same level settings
        // before their own values are written.
        GameSettings.LoadLevelSettings(5);
        // The cap of 5 matches Heroic even though Iron's tower set has ten keys instead of twenty.
        maxUpgradeLevel = 5;
        // Replaces waves with the three-wave Iron table. These waves are much longer than
        // Heroic's, and the first one alone lists more than thirty spawns.
        LoadIronWaves();
        // Overwrites unlockedTowers with ten keys, covering Artillery and Barrack only. No Archer
        // or Mage key survives from an earlier load, because the dictionary is replaced rather
        // than merged.
        LoadIronTowers();
        // Sets lives to 1, the same as Heroic.
        currentLives = 1;
        // Starting gold is 1300, which is 50 more than Heroic's 1250.
        currentGold = 1300;
        // Heroes are allowed, the same as in Heroic.
        canUseHeroes = true;
    }

    /// <summary>
    /// Fills waves with the Iron schedule of three Wave objects. These use the same WaveSpawn call
    /// shapes as the Heroic table, plus one more. Some entries pass a second enemy name,
    /// EnemyRaider, with 3 as the third argument in place of string.Empty and 0. The first wave
    /// passes 800 and 1 to Wave, the second passes nothing more, and the third passes 0 and 2, the
    /// same extra values that several Heroic waves use.
    /// </summary>
    protected override void LoadIronWaves()
    {
        // The array ends with a trailing comma after the third wave, which C# allows in array
        // initializers, so a fourth wave can be added without editing that line. The second and
        // third waves share an identical six-entry EnemyBandit run, whose last argument goes 100
        // five times and then 650. They also end with nearly the same stretch: two
        // EnemyMarauder/EnemyRaider entries, each followed by an EnemyBrigand entry, then three
        // EnemyWolf entries. The only difference is that the last EnemyBrigand there passes 650 in
        // the second wave and 800 in the third. These are separate copies, so changing one leaves
        // the other as it was.
        waves = new Wave[]
        {
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 72, 0),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 63, 200),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 54, 50),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 40, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 200, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 50),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 200, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 635),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 200, true),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 4, 54, 100),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 500, true),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 4, 54, 100),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 200),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 6, 54, 680),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 1, default, 150, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 6, 90, 100),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 200, true),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 10, 90, 650, true),
                new WaveSpawn("EnemyPillager", string.Empty, 0, 2, 180, 200, true),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 8, 90, 300),
                new WaveSpawn("EnemyPillager", string.Empty, 0, 1, default, 200, true),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 20, 45, 300),
                new WaveSpawn("EnemyRaider", string.Empty, 0, 4, 90, 200),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 10, 90, 500),
                new WaveSpawn("EnemyPillager", string.Empty, 0, 1, default, 50, true),
                new WaveSpawn("EnemyPillager", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyPillager", string.Empty, 0, 1, default, 400, true, 2),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 20, 27, 400),
                new WaveSpawn("EnemyPillager", string.Empty, 0, 1, default, 50, true),
                new WaveSpawn("EnemyPillager", string.Empty, 0, 1, default, default, true, 1),
                new WaveSpawn("EnemyPillager", string.Empty, 0, 1, default, 900, true, 2),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 27, 50)
            },800,1),
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyBrigand", string.Empty, 0, default, default, 400, true),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, default, 50, true),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 36, 500),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 36, 1350),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 6, 45, 150),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 6, 45, 150),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 6, 45, 150),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 8, 36, 150),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 8, 36, 150),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 8, 36, 820),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 0, default, 100),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 36, 100),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 36, 100),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 27, 100),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 20, 27, 100),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 20, 27, 650),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, default, default, 200),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 4, 90, 400),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 5, 90, 400),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 5, 90, 400),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 5, 90, 400),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 5, 90, 450),
                new WaveSpawn("EnemyRaider", string.Empty, 0, default, default, 150),
                new WaveSpawn("EnemyMarauder","EnemyRaider", 3, 5, 72, 40),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 36, 300),
                new WaveSpawn("EnemyMarauder","EnemyRaider", 3, 5, 72, 40),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 36, 650),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 36, 50),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 27, 50),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 27, 50)
            }),
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 4, 63, 300),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 63, 300),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 8, 63, 300),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 8, 63, 690),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 36, 250),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 36, 250),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 15, 27, 250),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 18, 250),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 18, 675),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 0, default, 100),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 36, 100),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 36, 100),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 27, 100),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 20, 27, 100),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 20, 27, 650),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 15, 45, 200),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 4, 90, 300),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 15, 45, 200),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 4, 90, 200),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 20, 45, 200),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 4, 90, 550),
                new WaveSpawn("EnemyMarauder","EnemyRaider", 3, 5, 72, 40),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 36, 300),
                new WaveSpawn("EnemyMarauder","EnemyRaider", 3, 5, 72, 40),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 36, 800),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 36, 50),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 27, 50),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 27, 50)
            },0,2),
        };
    }

    /// <summary>
    /// Builds the Iron tower set from the Artillery and Barrack keys of the other sets, ten in all.
    /// The Archer and Mage keys are left out entirely rather than listed with false.
    /// </summary>
    protected override void LoadIronTowers()
    {
        // A fresh dictionary replaces the field, so after LoadIronMode runs these ten keys are the
        // whole set. Any other tower key is absent, and reading an absent key through the
        // Dictionary indexer throws KeyNotFoundException, while TryGetValue or ContainsKey return
        // false.
        unlockedTowers = new Dictionary<string, bool>
        {
            { "ArtilleryLvl1", true },
            { "ArtilleryLvl2", true },
            { "ArtilleryLvl3", true },
            { "ArtilleryBFG", true },
            { "ArtilleryTesla", true },
            { "BarrackLvl1", true },
            { "BarrackLvl2", true },
            { "BarrackLvl3", true },
            { "BarrackHolyOrder", true },
            { "BarrackBarbarian", true }
        };
    }
    #endregion
}
