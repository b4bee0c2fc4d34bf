/*
 * Builds the fixed setup for two alternate play modes of one stage: the towers it unlocks, the
 * lists of enemy waves, and the starting lives, gold, upgrade cap and hero flag. LoadHeroicMode
 * and LoadIronMode are the entry points. Each calls GameSettings.LoadLevelSettings(5), sets the
 * upgrade cap, fills waves and unlockedTowers through its own pair of loaders, then writes lives,
 * gold and canUseHeroes. All of this state lives in inherited fields, and each loader replaces the
 * whole field rather than adding to it, so the loader that runs last decides what the field holds.
 * The heroic data has fifteen waves; the iron data has three much longer ones.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Stage18 : StageBase
{
	/// <summary>
	/// Builds the tower set for the stage's normal campaign as a fresh dictionary, discarding any
	/// set held before. It lists twenty keys, five for each of the archer, artillery, barrack and
	/// mage families. Its contents match LoadHeroicTowers key for key, so a change meant for both
	/// sets has to be made in both methods.
	/// </summary>
	protected override void LoadCampaignTowers()
	{
		// Dictionary<string, bool> with the default comparer matches keys ordinally and
		// case-sensitively, so each key string must be spelled exactly as the code that reads it
		// expects. Every entry is stored with true; a tower that is not listed is absent from the
		// dictionary rather than stored as false.
		this.unlockedTowers = new Dictionary<string, bool>();
		// Add throws on a key that is already present, so repeating any of these lines would abort
		// the load instead of overwriting the entry.
		this.unlockedTowers.Add("ArcherLvl1", true);
		this.unlockedTowers.Add("ArcherLvl2", true);
		this.unlockedTowers.Add("ArcherLvl3", true);
		this.unlockedTowers.Add("ArcherRanger", true);
		this.unlockedTowers.Add("ArcherMusketeer", true);
		// The artillery block follows the shape of the archer block: three numbered levels, then
		// two named variants.
		this.unlockedTowers.Add("ArtilleryLvl1", true);
		this.unlockedTowers.Add("ArtilleryLvl2", true);
		this.unlockedTowers.Add("ArtilleryLvl3", true);
		this.unlockedTowers.Add("ArtilleryBFG", true);
		this.unlockedTowers.Add("ArtilleryTesla", true);
		// Barracks use the same five-key shape: Lvl1 to Lvl3, then two named variants.
		this.unlockedTowers.Add("BarrackLvl1", true);
		this.unlockedTowers.Add("BarrackLvl2", true);
		this.unlockedTowers.Add("BarrackLvl3", true);
		this.unlockedTowers.Add("BarrackHolyOrder", true);
		this.unlockedTowers.Add("BarrackBarbarian", true);
		// The mage keys close the list, bringing it to 5 × 4 = 20 entries.
		this.unlockedTowers.Add("MageLvl1", true);
		this.unlockedTowers.Add("MageLvl2", true);
		this.unlockedTowers.Add("MageLvl3", true);
		this.unlockedTowers.Add("MageArcane", true);
		this.unlockedTowers.Add("MageSorcerer", true);
	}

	/// <summary>
	/// Entry point for the heroic setup. It ends with one life, 1500 gold, an upgrade cap of 5,
	/// heroes allowed, and waves and unlockedTowers replaced by the heroic loaders' output. The
	/// steps write separate fields. The two loaders overwrite waves and unlockedTowers wholesale,
	/// so any earlier values in those fields are lost.
	/// </summary>
	protected override void LoadHeroicMode()
	{
		// Passes the same argument, 5, as LoadIronMode does, so both alternate setups make the
		// same level-settings call.
		GameSettings.LoadLevelSettings(5);
		// LoadIronMode sets the same cap of 5.
		this.maxUpgradeLevel = 5;
		// This is a virtual call. Because this class overrides LoadHeroicWaves, it runs the
		// fifteen-wave list below unless a further subclass overrides it again.
		this.LoadHeroicWaves();
		// Replaces any set stored earlier, such as the one from LoadCampaignTowers, with the
		// heroic set, which in this file holds the same twenty keys.
		this.LoadHeroicTowers();
		// A single life, the same as in the iron setup.
		this.currentLives = 1;
		// This is 300 less than the 1800 that LoadIronMode grants.
		this.currentGold = 1500;
		// Both alternate setups leave this flag true.
		this.canUseHeroes = true;
	}

	/// <summary>
	/// Replaces waves with a fresh fifteen-entry array, so each call rebuilds the list rather than
	/// appending to it. Each Wave gets a WaveSpawn array and three more arguments, and the last of
	/// those is false in every wave here. The second argument is nonzero only on waves 1, 3, 5, 7,
	/// 10 and 13 (800, 1000, 1000, 1400, 2200, 2500). The third is 1, 2 or 3, and from wave 7 on it
	/// cycles exactly: waves 7, 10 and 13 take 1, waves 8, 11 and 14 take 2, and waves 9, 12 and 15
	/// take 3. Wave sizes range from one entry (wave 8) to fifteen (waves 7 and 9).
	/// </summary>
	protected override void LoadHeroicWaves()
	{
		// Each WaveSpawn takes the enemy key first and a WaypointColor last, with string.Empty and
		// 0 in between on every entry in this file. Every EnemyWolf and EnemyWhiteWolf entry
		// passes false as the seventh argument. Most troll entries have 1 as the fourth argument
		// and 0 as the fifth. Larger fourth values come with a nonzero fifth; for example, wave 2
		// pairs 4, 5, 6, 6, 6, 6 with 72, 63, 54, 54, 54, 45. Wave 9 differs: every sixth argument
		// is 0, and the fifth carries 36, 217 and, once, 938. A fourth argument of 0 appears only
		// in a wave's first entry (waves 7, 11, 12, 14).
		this.waves = new Wave[]
		{
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 180, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 40, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 100, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 2, 72, 250, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 40, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 40, true, WaypointColor.yellow)
			}, 800, 1, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 72, 120, false, WaypointColor.red),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 63, 120, false, WaypointColor.red),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 6, 54, 140, false, WaypointColor.red),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 6, 54, 140, false, WaypointColor.red),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 6, 54, 140, false, WaypointColor.red),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 6, 45, 0, false, WaypointColor.red)
			}, 0, 3, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 50, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 50, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 220, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 50, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 30, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 30, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green)
			}, 1000, 2, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 2, 90, 200, false, WaypointColor.red),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 3, 90, 0, false, WaypointColor.red)
			}, 0, 3, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 100, true, WaypointColor.red),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 9, 72, 200, false, WaypointColor.red),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 9, 72, 200, false, WaypointColor.red),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 72, 300, false, WaypointColor.red),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 54, 0, false, WaypointColor.red)
			}, 1000, 1, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 54, 180, false, WaypointColor.red),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 4, 54, 180, false, WaypointColor.red),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 5, 54, 180, false, WaypointColor.red),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 6, 54, 0, false, WaypointColor.red)
			}, 0, 3, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 0, 0, 200, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 200, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 50, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 50, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 120, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 350, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 30, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 30, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.yellow)
			}, 1400, 1, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 3, 541, 0, false, WaypointColor.green)
			}, 0, 2, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 36, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 36, 0, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 217, 0, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 36, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 36, 0, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 217, 0, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 36, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 36, 0, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 938, 0, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 36, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 36, 0, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 36, 0, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 36, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 36, 0, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 0, true, WaypointColor.yellow)
			}, 0, 3, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 90, 20, false, WaypointColor.green),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 3, 144, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 4, 90, 630, false, WaypointColor.green),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 6, 90, 230, false, WaypointColor.green),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 6, 45, 0, false, WaypointColor.green)
			}, 2200, 1, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 0, 0, 15, false, WaypointColor.green),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 90, 300, false, WaypointColor.green),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 4, 90, 330, false, WaypointColor.green),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 6, 90, 230, false, WaypointColor.green)
			}, 0, 2, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 0, 0, 70, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 50, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 600, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 50, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 700, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, WaypointColor.yellow)
			}, 0, 3, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 100, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 150, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 3, 72, 750, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 150, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 150, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 150, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 350, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 5, 54, 0, false, WaypointColor.red)
			}, 2500, 1, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 0, 0, 80, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 300, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 500, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 700, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 0, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 0, true, WaypointColor.red)
			}, 0, 2, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 6, 54, 150, false, WaypointColor.red),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 35, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 35, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 150, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 6, 72, 150, false, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 6, 72, 150, false, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 350, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 4, 54, 550, false, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 6, 72, 0, false, WaypointColor.yellow)
			}, 0, 3, false)
		};
	}

	/// <summary>
	/// Builds the heroic tower set, again as a new dictionary. Its twenty keys are identical to
	/// those in LoadCampaignTowers, so every family and variant listed there stays available.
	/// LoadIronTowers, by contrast, keeps only two families.
	/// </summary>
	protected override void LoadHeroicTowers()
	{
		// Assigning a new dictionary drops any set stored by an earlier loader, which is why
		// LoadHeroicMode does not need to clear the campaign list first.
		this.unlockedTowers = new Dictionary<string, bool>();
		// Add throws on a duplicate key, so these lines can be reordered freely, but no key may
		// appear twice.
		this.unlockedTowers.Add("ArcherLvl1", true);
		this.unlockedTowers.Add("ArcherLvl2", true);
		this.unlockedTowers.Add("ArcherLvl3", true);
		this.unlockedTowers.Add("ArcherRanger", true);
		this.unlockedTowers.Add("ArcherMusketeer", true);
		// LoadIronTowers keeps these five artillery keys and the five barrack keys below, with the
		// same spelling.
		this.unlockedTowers.Add("ArtilleryLvl1", true);
		this.unlockedTowers.Add("ArtilleryLvl2", true);
		this.unlockedTowers.Add("ArtilleryLvl3", true);
		this.unlockedTowers.Add("ArtilleryBFG", true);
		this.unlockedTowers.Add("ArtilleryTesla", true);
		this.unlockedTowers.Add("BarrackLvl1", true);
		this.unlockedTowers.Add("BarrackLvl2", true);
		this.unlockedTowers.Add("BarrackLvl3", true);
		this.unlockedTowers.Add("BarrackHolyOrder", true);
		this.unlockedTowers.Add("BarrackBarbarian", true);
		// The mage keys, like the archer keys above, are present here but missing from the iron
		// set.
		this.unlockedTowers.Add("MageLvl1", true);
		this.unlockedTowers.Add("MageLvl2", true);
		this.unlockedTowers.Add("MageLvl3", true);
		this.unlockedTowers.Add("MageArcane", true);
		this.unlockedTowers.Add("MageSorcerer", true);
	}

	/// <summary>
	/// Entry point for the iron setup. It follows the same sequence as LoadHeroicMode with the iron
	/// loaders: level settings with 5, a cap of 5, the three iron waves, the ten-key tower set,
	/// then one life, 1800 gold and heroes allowed. Only the waves, the tower set and the gold
	/// figure differ from the heroic setup.
	/// </summary>
	protected override void LoadIronMode()
	{
		// Uses the same argument as the heroic setup; nothing in this method varies it.
		GameSettings.LoadLevelSettings(5);
		this.maxUpgradeLevel = 5;
		// Keep this paired with LoadIronTowers. Each call replaces only its own field, so calling
		// just one would leave the other field holding whatever an earlier loader stored.
		this.LoadIronWaves();
		// Leaves only artillery and barrack keys in unlockedTowers, replacing the set from any
		// earlier loader.
		this.LoadIronTowers();
		// One life, the same as in the heroic setup.
		this.currentLives = 1;
		// 1800 here against 1500 in the heroic setup, a difference of 300.
		this.currentGold = 1800;
		// Heroes stay allowed even though this tower set has half as many keys as the heroic one.
		this.canUseHeroes = true;
	}

	/// <summary>
	/// Replaces waves with three long waves instead of fifteen short ones. The Wave arguments
	/// follow the heroic pattern. The first wave gets 800 as its second argument and 1 as its
	/// third; the next two get 0, with 2 and then 3 as the third. Every Wave passes false last. So
	/// the third arguments 1, 2, 3 match one cycle of the heroic list, and again the nonzero second
	/// argument falls on the wave that takes 1.
	/// </summary>
	protected override void LoadIronWaves()
	{
		// Entries use the same WaveSpawn layout as the heroic list, with string.Empty and 0 in
		// second and third place. Fourth arguments run much higher here: 10 on many troll entries,
		// and 20 on each EnemyWolfSmall entry and on one EnemyWolf entry in each of waves 1 and 2.
		// The last wolf entry of wave 1 has 40. Wave 3 closes with EnemyWhiteWolf entries of 9, 13
		// and 17, which sum to 39. EnemyWolfSmall appears only here and, like the other wolf keys,
		// always passes false as the seventh argument. Wave 3 opens with an entry whose fourth
		// argument is 0.
		this.waves = new Wave[]
		{
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 10, 54, 250, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 10, 45, 700, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 3, 451, 50, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 70, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 70, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 60, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 360, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 10, 54, 250, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 10, 54, 250, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 400, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 10, 72, 0, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 50, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 450, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 550, true, WaypointColor.green),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 20, 45, 300, false, WaypointColor.yellow),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 20, 45, 500, false, WaypointColor.yellow),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 40, 36, 200, false, WaypointColor.yellow)
			}, 800, 1, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 10, 54, 250, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 45, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 45, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 45, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 165, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 650, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 60, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 60, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 80, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 80, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 380, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 80, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 510, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 10, 54, 250, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 10, 54, 450, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 55, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 55, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 55, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 55, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 10, 54, 250, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 55, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 55, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 55, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 55, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 1215, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 400, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 50, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, WaypointColor.yellow),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 20, 36, 400, false, WaypointColor.red),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 20, 36, 300, false, WaypointColor.red),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 36, 0, false, WaypointColor.red)
			}, 0, 2, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 0, 0, 250, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 10, 54, 250, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 81, 725, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 4, 144, 100, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 3, 144, 200, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 4, 108, 360, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 5, 144, 150, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 30, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 30, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 30, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 300, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 30, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 30, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 30, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 300, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 30, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 30, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 30, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 300, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 40, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 40, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 40, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 300, true, WaypointColor.green),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 0, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 80, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, WaypointColor.red),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, WaypointColor.red),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 0, true, WaypointColor.yellow),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, WaypointColor.green),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 1270, true, WaypointColor.red),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 9, 36, 450, false, WaypointColor.red),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 13, 36, 450, false, WaypointColor.red),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 17, 36, 0, false, WaypointColor.red)
			}, 0, 3, false)
		};
	}

	/// <summary>
	/// Builds the iron tower set from only the five artillery and five barrack keys: ten entries,
	/// against twenty in the other two sets. Archer and mage keys are not stored as false; they are
	/// simply absent, so any lookup of them finds no key at all.
	/// </summary>
	protected override void LoadIronTowers()
	{
		// A fresh dictionary again, so no heroic or campaign keys carry over into this set.
		this.unlockedTowers = new Dictionary<string, bool>();
		// These artillery keys are spelled the same as in the other two sets.
		this.unlockedTowers.Add("ArtilleryLvl1", true);
		this.unlockedTowers.Add("ArtilleryLvl2", true);
		this.unlockedTowers.Add("ArtilleryLvl3", true);
		this.unlockedTowers.Add("ArtilleryBFG", true);
		this.unlockedTowers.Add("ArtilleryTesla", true);
		// The barrack keys complete the ten entries.
		this.unlockedTowers.Add("BarrackLvl1", true);
		this.unlockedTowers.Add("BarrackLvl2", true);
		this.unlockedTowers.Add("BarrackLvl3", true);
		this.unlockedTowers.Add("BarrackHolyOrder", true);
		this.unlockedTowers.Add("BarrackBarbarian", true);
	}
}
