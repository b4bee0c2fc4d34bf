/*
 * Builds a fresh tower-availability table for this stage's iron mode, marking each listed archer
 * and artillery tower, including upgrades and variants, as unlocked.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Stage19 : StageBase {
    protected override void LoadIronTowers() {
        // A new dictionary on each call means repeated loads never hit Add's duplicate-key
        // exception.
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
    }
}
