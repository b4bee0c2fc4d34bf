/*
 * Sets up stage 17's heroic and iron challenge modes and its campaign tower roster by filling
 * fields inherited from StageBase: the waves array, the unlockedTowers dictionary,
 * maxUpgradeLevel, currentLives, currentGold and canUseHeroes. Each mode loader first calls
 * GameSettings.LoadLevelSettings, then builds that mode's waves and tower set, and last sets the
 * starting lives, gold and hero flag. All these loaders write the same shared fields, so whichever
 * one ran last decides the stage's state. The tower methods replace unlockedTowers outright
 * instead of merging into it. CheckLevelSpecialAchievements hands achievement handling to
 * GameAchievements.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml.Serialization;

public partial class Stage17 : StageBase
{
	/// <summary>
	/// Campaign roster: twenty names covering every archer, artillery, barrack and mage tower named
	/// in this file, each mapped to true. LoadHeroicTowers builds the same set from its own
	/// separate list, so a tower added here is not added to heroic mode unless it is added there
	/// too.
	/// </summary>
	protected override void LoadCampaignTowers ()
	{
		// A new dictionary is created rather than clearing the old one, so any roster an earlier
		// loader left in unlockedTowers is dropped, not merged. Dictionary.Add throws an
		// ArgumentException on a repeated key, so each tower name may appear only once in this
		// list.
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
	/// Heroic mode setup. Level settings load first, then waves and towers, and the starting values
	/// come last. Because lives, gold and the hero flag are assigned after those calls, these
	/// assignments win over anything the calls may have put in the same fields.
	/// </summary>
	protected override void LoadHeroicMode ()
	{
		// Heroic and iron modes both pass 5 here, so they share whatever level settings that value
		// loads. The upgrade cap on the next line is also 5 in both modes.
		GameSettings.LoadLevelSettings(5);
		maxUpgradeLevel = 5;
		
		// LoadHeroicWaves writes only waves and LoadHeroicTowers writes only unlockedTowers, so
		// the order of these two calls does not change the result.
		LoadHeroicWaves();
		LoadHeroicTowers();
		
		// One life and 1500 gold. Iron mode also starts with one life but gets 300 more gold, for
		// a total of 1800.
		currentLives = 1;
		currentGold = 1500;
		// Heroes are allowed here, and iron mode sets the same flag.
		canUseHeroes = true;
	}
	
	/// <summary>
	/// Builds sixteen heroic waves, wave1 at index 0 through wave16 at index 15, and assigns a new
	/// array so any waves set before are replaced. Every spawn passes an enemy name, string.Empty
	/// and 0, then three integers, a flag and a final integer. Every Wave takes its spawn array,
	/// two integers and false.
	/// </summary>
	protected override void LoadHeroicWaves ()
	{
		// Waves 1 and 2 have identical spawn lists and differ only in their Wave integers, (800,
		// 0) against (0, 2), so each copy must be edited on its own. In waves 8 to 10, entries
		// flagged true whose first integer is 1 mostly come in pairs whose final argument is 1
		// then 2. Wave 13 repeats wave 12's six spawns after one extra leading Raider entry whose
		// three integers are 0, 0 and 40.
		waves = new Wave[] {
					
			// wave1
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 63, 0, false, 0),
				new WaveSpawn("EnemyBandit",string.Empty, 0, 10, 54, 30, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 36, 0, false, 0),
				new WaveSpawn("EnemyBandit",string.Empty, 0, 10, 45, 30, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 36, 0, false, 0),
				new WaveSpawn("EnemyBandit",string.Empty, 0, 10, 36, 0, false, 0)
					
			}, 800, 0, false),

			// wave2
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 63, 0, false, 0),
				new WaveSpawn("EnemyBandit",string.Empty, 0, 10, 54, 30, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 36, 0, false, 0),
				new WaveSpawn("EnemyBandit",string.Empty, 0, 10, 45, 30, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 36, 0, false, 0),
				new WaveSpawn("EnemyBandit",string.Empty, 0, 10, 36, 0, false, 0)
					
			}, 0, 2, false),

			// wave3
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 0, 0, 15, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 72, 260, false, 0),
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 3, 108, 390, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 72, 260, false, 0),
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 3, 108, 250, false, 0)
					
			}, 700, 1, false),

			// wave4
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 72, 250, false, 0),
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 3, 108, 400, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 72, 250, false, 0),
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 3, 108, 250, false, 0)
					
			}, 0, 2, false),
					
			// wave5
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 54, 150, false, 0),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 8, 54, 150, false, 0),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 45, 150, false, 0),
				new WaveSpawn("EnemyBandit", string.Empty, 0, 16, 36, 150, false, 0)
					
			}, 1000, 0, false),
			
			// wave6
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 72, 100, true, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 8, 72, 200, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 63, 150, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 14, 54, 200, false, 0)
					
			}, 0, 1, false),
			
			// wave7
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 36, 50, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 45, 100, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 36, 75, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 6, 45, 125, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 15, 27, 75, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 8, 36, 125, false, 0),
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 20, 18, 75, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 36, 125, false, 0)
					
			}, 0, 3, false),
			
			// wave8
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 150, true, 0)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 2)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 2)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 2)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 45, 600, false, 0)
				,new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1)
				,new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 100, true, 2)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 2)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 2)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 2)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 12, 45, 400, false, 0)
					
			}, 800, 2, false),
			
			// wave9
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 2)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 2)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 45, 500, false, 0)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 2)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 2)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 45, 500, false, 0)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 100, true, 0)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 2)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 2)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 45, 500, false, 0)
					
			}, 0, 0, false),
			
			// wave10
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1)
				,new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 150, true, 2)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 20, 36, 500, false, 0)
				,new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1)
				,new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 150, true, 2)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 36, 200, false, 0)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 150, true, 0)
				,new WaveSpawn("EnemyBandit", string.Empty, 0, 20, 36, 200, false, 0)
				,new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1)
				,new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 150, true, 2)
				,new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1)
				,new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 150, true, 2)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 36, 200, false, 0)
					
			}, 1200, 1, false),
			
			// wave11
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyPillager", string.Empty, 0, 0, 0, 75, true, 0)
				,new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 150, true, 0)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 20, 36, 500, false, 0)
				,new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 150, true, 0)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 36, 200, false, 0)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 150, true, 0)
				,new WaveSpawn("EnemyBandit", string.Empty, 0, 20, 36, 200, false, 0)
				,new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 150, true, 0)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 36, 200, false, 0)
					
			}, 0, 2, false),
			
			// wave12
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyRaider", string.Empty, 0, 2, 180, 350, false, 0)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 6, 144, 500, false, 0)
				,new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 400, true, 0)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 8, 144, 300, false, 0)
				,new WaveSpawn("EnemyRaider", string.Empty, 0, 3, 90, 200, false, 0)
				,new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 300, true, 0)
					
			}, 1200, 1, false),
			
			// wave13
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyRaider", string.Empty, 0, 0, 0, 40, false, 0)
				,new WaveSpawn("EnemyRaider", string.Empty, 0, 2, 180, 350, false, 0)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 6, 144, 500, false, 0)
				,new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 400, true, 0)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 8, 144, 300, false, 0)
				,new WaveSpawn("EnemyRaider", string.Empty, 0, 3, 90, 200, false, 0)
				,new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 300, true, 0)
					
			}, 0, 2, false),
			
			// wave14
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 5, 144, 500, false, 0)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 5, 144, 400, false, 0)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 5, 144, 400, false, 0)
				,new WaveSpawn("EnemyMarauder", string.Empty, 0, 5, 144, 400, false, 0)
					
			}, 0, 0, false),
			
			// wave15
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 90, 500, false, 0)
				,new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 81, 350, false, 0)
				,new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 72, 350, false, 0)
				,new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 63, 300, false, 0)
				,new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 54, 200, false, 0)
				,new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 45, 300, false, 0)
					
			}, 0, 3, false),
			
			// wave16
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyBandit", string.Empty, 0, 50, 54, 300, false, 0)
					
			}, 0, 4, false)
			
		};
	}
	
	/// <summary>
	/// Heroic roster: the same twenty names as LoadCampaignTowers, all true. The two lists are
	/// written out separately, so editing one does not change the other. The repeated-key rule of
	/// Dictionary.Add applies to each list.
	/// </summary>
	protected override void LoadHeroicTowers ()
	{
		// Replaces unlockedTowers outright, so neither the campaign roster nor any earlier one is
		// kept.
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
	/// Iron mode setup, in the same step order as LoadHeroicMode. The starting values are again
	/// assigned last, so they overwrite whatever the level settings, wave or tower calls left in
	/// those fields.
	/// </summary>
	protected override void LoadIronMode ()
	{
		GameSettings.LoadLevelSettings(5);
		maxUpgradeLevel = 5;
		
		LoadIronWaves();
		LoadIronTowers();
		
		currentLives = 1;
		// 1800 gold against heroic mode's 1500, with the same single life.
		currentGold = 1800;
		canUseHeroes = true;
	}
	
	/// <summary>
	/// Builds four iron waves, far fewer than heroic mode's sixteen but with much longer spawn
	/// lists: 23 entries in each of the first two waves and 15 in each of the last two. The new
	/// array replaces any waves set before.
	/// </summary>
	protected override void LoadIronWaves ()
	{
		// Waves 1 and 2 share the same 23 bandit-only spawns and differ only in their Wave
		// integers, (800, 0) against (0, 1). Waves 3 and 4 likewise share one 15-entry list, and
		// only their second integer differs, 2 against 3. Across the four waves that second
		// integer runs 0, 1, 2, 3. Each pair is written out twice, so a tuning change must be made
		// in both copies or the waves stop matching. Unlike the heroic list, every spawn here ends
		// with 0.
		waves = new Wave[] {
					
			// wave1
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 144, 200, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 10, 90, 200, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 10, 72, 400, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 54, 100, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 54, 200, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 45, 100, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 45, 250, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 45, 100, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 45, 250, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 45, 150, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 45, 200, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 45, 375, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 20, 63, 200, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 10, 63, 200, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 10, 54, 200, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 10, 45, 200, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 15, 36, 400, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 20, 54, 300, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 20, 54, 300, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 20, 45, 300, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 20, 36, 500, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 30, 36, 300, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 30, 36, 300, false, 0)
					
			}, 800, 0, false),
					
			// wave2
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 144, 200, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 10, 90, 200, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 10, 72, 400, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 54, 100, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 54, 200, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 45, 100, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 45, 250, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 45, 100, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 45, 250, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 45, 150, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 45, 200, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 5, 45, 375, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 20, 63, 200, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 10, 63, 200, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 10, 54, 200, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 10, 45, 200, false, 0)	
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 15, 36, 400, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 20, 54, 300, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 20, 54, 300, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 20, 45, 300, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 20, 36, 500, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 30, 36, 300, false, 0)
				,new WaveSpawn("EnemyBandit",string.Empty, 0, 30, 36, 300, false, 0)
					
			}, 0, 1, false),
					
			// wave3
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 0)
				,new WaveSpawn("EnemyMarauder",string.Empty, 0, 4, 902, 500, true, 0)
				,new WaveSpawn("EnemyMarauder",string.Empty, 0, 1, 0, 0, true, 0)
				,new WaveSpawn("EnemyMarauder",string.Empty, 0, 5, 902, 400, true, 0)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 90, 300, false, 0)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 81, 300, false, 0)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 72, 300, false, 0)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 15, 63, 525, false, 0)
				,new WaveSpawn("EnemyMarauder",string.Empty, 0, 4, 271, 200, true, 0)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 100, false, 0)	
				,new WaveSpawn("EnemyMarauder",string.Empty, 0, 6, 271, 300, true, 0)
				,new WaveSpawn("EnemyBrigand",string.Empty, 0, 20, 54, 50, false, 0)
				,new WaveSpawn("EnemyPillager",string.Empty, 0, 1, 0, 450, true, 0)
				,new WaveSpawn("EnemyBrigand",string.Empty, 0, 10, 36, 200, false, 0)
				,new WaveSpawn("EnemyPillager",string.Empty, 0, 3, 722, 300, true, 0)
					
			}, 0, 2, false),
					
			// wave4
			new Wave(new WaveSpawn[] {
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 0)
				,new WaveSpawn("EnemyMarauder",string.Empty, 0, 4, 902, 500, true, 0)
				,new WaveSpawn("EnemyMarauder",string.Empty, 0, 1, 0, 0, true, 0)
				,new WaveSpawn("EnemyMarauder",string.Empty, 0, 5, 902, 400, true, 0)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 90, 300, false, 0)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 81, 300, false, 0)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 72, 300, false, 0)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 15, 63, 525, false, 0)
				,new WaveSpawn("EnemyMarauder",string.Empty, 0, 4, 271, 200, true, 0)
				,new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 54, 100, false, 0)	
				,new WaveSpawn("EnemyMarauder",string.Empty, 0, 6, 271, 300, true, 0)
				,new WaveSpawn("EnemyBrigand",string.Empty, 0, 20, 54, 50, false, 0)
				,new WaveSpawn("EnemyPillager",string.Empty, 0, 1, 0, 450, true, 0)
				,new WaveSpawn("EnemyBrigand",string.Empty, 0, 10, 36, 200, false, 0)
				,new WaveSpawn("EnemyPillager",string.Empty, 0, 3, 722, 300, true, 0)
					
			}, 0, 3, false)
		};
	}
	
	/// <summary>
	/// Iron roster: ten entries, covering only the archer and barrack lines. The artillery and mage
	/// names that the campaign and heroic rosters hold are absent, so they are not keys in this
	/// dictionary at all.
	/// </summary>
	protected override void LoadIronTowers ()
	{
		// Built fresh like the other rosters, so nothing from the campaign or heroic set carries
		// into iron mode.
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
	}

	/// <summary>
	/// Calls GameAchievements.KillKingpingFunc on every call, with no condition checked in this
	/// override. This stage's special achievement handling therefore comes down to that one call.
	/// </summary>
	protected override void CheckLevelSpecialAchievements()
	{
		GameAchievements.KillKingpingFunc();
	}
}
