/*
 * Builds two pieces of stage state that the base class declares: the wave schedule and the set of
 * unlocked tower keys. Both methods are overrides, so StageBase decides when they run. Each
 * assigns a brand-new object to its field, so calling it again throws away earlier contents
 * instead of merging with them. The wave data is a flat array of two Wave objects, each holding a
 * WaveSpawn array literal. The tower data is a string-keyed dictionary in which every entry is set
 * to true. Nothing else in this partial class is read or changed here.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Stage11 : StageBase
{
    /// <summary>
    /// Rebuilds the waves field from literals. Each call allocates new Wave and WaveSpawn objects,
    /// so no instance is shared between calls or between the two waves. The method reads no state
    /// and has no branches, so the result is the same on every call. The batch comments inside the
    /// array are only labels: the WaveSpawn array is flat. Any grouping a consumer sees comes from
    /// argument values, not from those headings, so moving a comment moves nothing.
    /// </summary>
    protected override void LoadIronWaves()
    {
        // The two Wave entries have the same spawn lists, entry for entry, but they are separate
        // literals. Editing one list leaves the other unchanged, so a change meant for both has to
        // be made twice. The waves differ only in the trailing numbers after each list: 800 and 0
        // for the first, 0 and 1 for the second, with false in both. Every WaveSpawn passes
        // string.Empty and 0 as its second and third arguments. Entries with false pass 10, 20 or
        // 30 fourth and 0 last. Entries with true pass 1 fourth and 0 fifth.
        this.waves = new Wave[]
        {
            new Wave(new WaveSpawn[]
            {
                // First batch: Early enemies
                new WaveSpawn("EnemyBandit", string.Empty, 0, 20, 54, 150, false, 0),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 20, 45, 150, false, 0),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 20, 36, 150, false, 0),
                new WaveSpawn("EnemyGargoyle", string.Empty, 0, 20, 72, 400, false, 0),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 30, 27, 200, false, 0),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 30, 18, 200, false, 0),

                // Second batch: Mixed enemies
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 200, false, 0),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 60, true, 2),

                // Third batch: Additional mixed enemies
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 200, false, 0),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 60, true, 2),

                // Fourth batch: Mixed enemies
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 300, false, 0),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 300, false, 0),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 60, true, 2),

                // Fifth batch
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 200, false, 0),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 60, true, 2),

                // Sixth batch
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 500, false, 0),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 60, true, 2),

                // Seventh batch
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 500, false, 0),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 200, true, 2),

                // Eighth batch
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 100, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 100, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 100, true, 2),

                // Ninth batch
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 800, false, 0),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 2),

                // Tenth batch
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 200, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),

                // Eleventh batch
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),

                // Twelfth batch
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),

                // Thirteenth batch
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),

                // Fourteenth batch
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),

                // Final batch: Mixed enemies
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 400, true, 2),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 0),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 0),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 2),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 2),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 2),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 2),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 0),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 0)
            }, 800, 0, false),
            new Wave(new WaveSpawn[]
            {
                // First batch: Early enemies
                new WaveSpawn("EnemyBandit", string.Empty, 0, 20, 54, 150, false, 0),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 20, 45, 150, false, 0),
                new WaveSpawn("EnemyBandit", string.Empty, 0, 20, 36, 150, false, 0),
                new WaveSpawn("EnemyGargoyle", string.Empty, 0, 20, 72, 400, false, 0),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 30, 27, 200, false, 0),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 30, 18, 200, false, 0),

                // Second batch: Mixed enemies
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 200, false, 0),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 60, true, 2),

                // Third batch: Additional mixed enemies
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 200, false, 0),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 60, true, 2),

                // Fourth batch: Mixed enemies
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 300, false, 0),
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 300, false, 0),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 60, true, 2),

                // Fifth batch
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 200, false, 0),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 60, true, 2),

                // Sixth batch
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 500, false, 0),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 60, true, 2),

                // Seventh batch
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 500, false, 0),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 200, true, 2),

                // Eighth batch
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 100, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 100, true, 2),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 100, true, 2),

                // Ninth batch
                new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 800, false, 0),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 2),

                // Tenth batch
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 200, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),

                // Eleventh batch
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),

                // Twelfth batch
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),

                // Thirteenth batch
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),

                // Fourteenth batch
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 60, true, 2),
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 0, true, 1),

                // Final batch: Mixed enemies
                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 0, 400, true, 2),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 0),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 0),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 2),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 2),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 2),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 2),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 0),
                new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 0)
            }, 0, 1, false)
        };
    }

    /// <summary>
    /// Rebuilds the unlockedTowers field. It replaces the dictionary that was there before, so any
    /// keys added earlier by other code are gone after this runs. The result holds exactly the ten
    /// keys below, in two groups of five, and each one maps to true. There are no false entries, so
    /// a caller cannot tell a key that is locked here from a key that is simply absent. Only the
    /// dictionary's lookups show what is unlocked.
    /// </summary>
    protected override void LoadIronTowers()
    {
        // This uses the default string comparer, so lookups must match a key's exact spelling and
        // case. For example, "magelvl1" would not find the "MageLvl1" entry.
        this.unlockedTowers = new Dictionary<string, bool>();
        // Dictionary.Add throws ArgumentException if a key is already present. Adding a key that
        // is already listed below, or copying an existing line without renaming it, makes this
        // method fail at that line instead of overwriting the entry. The five Barrack keys come
        // first, and their order has no effect on lookups.
        this.unlockedTowers.Add("BarrackLvl1", true);
        this.unlockedTowers.Add("BarrackLvl2", true);
        this.unlockedTowers.Add("BarrackLvl3", true);
        this.unlockedTowers.Add("BarrackHolyOrder", true);
        this.unlockedTowers.Add("BarrackBarbarian", true);
        // The second group of five keys starts here, all with the Mage prefix. Like the Barrack
        // group, each key maps to true, and the position of a key in this sequence plays no part
        // in how the dictionary stores or finds it.
        this.unlockedTowers.Add("MageLvl1", true);
        this.unlockedTowers.Add("MageLvl2", true);
        this.unlockedTowers.Add("MageLvl3", true);
        this.unlockedTowers.Add("MageArcane", true);
        // This is the last of the ten keys. After this call, Count on unlockedTowers is 10 unless
        // other code adds or removes entries later.
        this.unlockedTowers.Add("MageSorcerer", true);
    }
}
