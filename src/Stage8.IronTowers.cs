/*
 * Marks a fixed set of artillery, barrack and mage tower names as unlocked, then shows every child
 * of the scene object IronTowers and hides each one's build terrain.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Stage8 : StageBase
{
    protected override void LoadIronTowers()
    {
        // A new table replaces any earlier one, so repeated calls never hit duplicate-key errors
        // on Add.
        unlockedTowers = new Dictionary<string, bool>();
        unlockedTowers.Add("ArtilleryLvl1", true);
        unlockedTowers.Add("ArtilleryLvl2", true);
        unlockedTowers.Add("ArtilleryLvl3", true);
        unlockedTowers.Add("ArtilleryBFG", true);
        unlockedTowers.Add("BarrackLvl1", true);
        unlockedTowers.Add("BarrackLvl2", true);
        unlockedTowers.Add("BarrackLvl3", true);
        unlockedTowers.Add("BarrackHolyOrder", true);
        unlockedTowers.Add("BarrackBarbarian", true);
        unlockedTowers.Add("MageLvl2", true);
        unlockedTowers.Add("MageLvl3", true);
        unlockedTowers.Add("MageArcane", true);
        GameObject towers = GameObject.Find("IronTowers");
        foreach (Transform t in towers.transform)
        {
            t.gameObject.SetActive(true);
            // Each child must carry a TowerBase with buildTerrain set, or this throws.
            t.GetComponent<TowerBase>().buildTerrain.gameObject.SetActive(false);
        }
    }
}
