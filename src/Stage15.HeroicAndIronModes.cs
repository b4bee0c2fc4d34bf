/*
 * Sets up Stage15's heroic and iron modes by overriding StageBase hooks that fill two fields
 * shared with the rest of the class: the waves array and the unlockedTowers dictionary. Heroic
 * mode gets fifteen waves and twenty unlocked tower keys. Iron mode first loads level settings for
 * 5, then sets the upgrade cap, waves, towers, lives, gold and hero use in a fixed order. Each
 * loader replaces its field with a new object instead of adding to it, so whichever loader runs
 * last decides what the stage uses. The achievement hook hands off to a single GameAchievements
 * call.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class Stage15:StageBase 
{
	/// <summary>
	/// Only touches waves; unlike LoadIronMode it sets no gold, lives, upgrade cap or hero flag, so
	/// those keep whatever values other code gave them.
	/// </summary>
	protected override void LoadHeroicWaves()
	{
		// Replaces any earlier waves array with fifteen Wave entries, marked //1 to //15, each
		// built from a WaveSpawn array and three trailing arguments. Entries 13 and 15 have
		// identical spawn lists and differ only in those trailing arguments (1200, 0, false
		// against 0, 2, false), so a change to one spawn list does not carry over to the other.
		// Every EnemyThing spawn here passes true as its seventh argument, and in waves 9 and 12
		// the copies differ in their eighth argument (1 and 2, then 1, 2 and 0).
		waves = new Wave[]
				{
					//1
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 1, 0, 380, false, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 1, 0, 380, false, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 1, 0, 380, false, 0), 
					         },1000, 0, false),
					//2
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 0, 0, 100, false, 0), 
					          new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 5, 27, 200, false, 0), 
					          new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 5, 27, 200, false, 0), 
					          new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 27, 200, false, 0), 
					          new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 27, 300, false, 0), 
					          new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 15, 27, 200, false, 0), 
					         },0, 2, false),	
					//3
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 1, 0, 0, false, 0), 
					          new WaveSpawn("EnemyDemonImp", string.Empty, 0, 5, 126, 0, false, 0), 
					         },0, 1, true),
					//4
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 1, 0, 400, false, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 1, 0, 400, false, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 1, 0, 400, false, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 1, 0, 400, false, 0), 
					         },800, 0, false),	
					//5
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemyDemonImp", string.Empty, 0, 6, 126, 400, false, 0), 
					          new WaveSpawn("EnemyDemon", string.Empty, 0, 6, 90, 400, false, 0), 
					          new WaveSpawn("EnemyDemonImp", string.Empty, 0, 6, 126, 400, false, 0), 
					          new WaveSpawn("EnemyDemon", string.Empty, 0, 8, 90, 400, false, 0), 
					         },0, 1, true),
					//6
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 1, 0, 0, false, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 5, 722, 300, false, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 5, 541, 300, false, 0),
					         },1000, 0, false),						
					//7
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemyNecromancer", string.Empty, 0, 1, 0, 600, false, 0), 
					          new WaveSpawn("EnemyNecromancer", string.Empty, 0, 1, 0, 600, false, 0), 
					          new WaveSpawn("EnemyNecromancer", string.Empty, 0, 1, 0, 600, false, 0), 
					          new WaveSpawn("EnemyNecromancer", string.Empty, 0, 1, 0, 600, false, 0), 
					          new WaveSpawn("EnemyNecromancer", string.Empty, 0, 1, 0, 600, false, 0), 
					          new WaveSpawn("EnemyNecromancer", string.Empty, 0, 1, 0, 600, false, 0), 
					         },0, 2, false),	
					//8
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 1, 0, 200, false, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 15, 361, 200, false, 0), 
					         },1000, 0, false),	
					//9
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemyThing", string.Empty, 0, 1, 180, 800, true, 1), 
					          new WaveSpawn("EnemyThing", string.Empty, 0, 1, 0, 400, true, 2), 
					         },0, 2, false),	
					//10
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 1, 0, 300, false, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 12, 361, 300, false, 0), 
					         },1000, 0, false),						
					//11
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 0, 0, 300, false, 0), 
					          new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 4, 72, 200, false, 0), 
					          new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 4, 72, 200, false, 0), 
					          new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 5, 72, 200, false, 0), 
					          new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 5, 72, 300, false, 0), 
					          new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 5, 72, 300, false, 0), 
					          new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 5, 72, 300, false, 0), 
					         },0, 1, false),										
					//12
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemyThing", string.Empty, 0, 1, 0, 1000, true, 1), 
					          new WaveSpawn("EnemyThing", string.Empty, 0, 1, 0, 1000, true, 2),
					          new WaveSpawn("EnemyThing", string.Empty, 0, 1, 0, 1000, true, 0),					          
					         },0, 2, false),	
					//13
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 6, 361, 300, false, 0), 
					          new WaveSpawn("EnemyThing", string.Empty, 0, 1, 361, 400, true, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 10, 271, 300, false, 0), 
					         },1200, 0, false),	
					//14
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemyDemonImp", string.Empty, 0, 10, 72, 1000, false, 0), 
					          new WaveSpawn("EnemyDemonImp", string.Empty, 0, 15, 63, 1000, false, 0), 
					          new WaveSpawn("EnemyDemonImp", string.Empty, 0, 15, 54, 1000, false, 0),
					         },0, 1, true),						
					//15
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 6, 361, 300, false, 0), 
					          new WaveSpawn("EnemyThing", string.Empty, 0, 1, 361, 400, true, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 10, 271, 300, false, 0), 
					         },0, 2, false),					         
				};
	}
	
	/// <summary>
	/// Fills unlockedTowers with twenty keys, all mapped to true: five for each of the Archer,
	/// Artillery, Barrack and Mage families, made of three numbered levels plus two named variants.
	/// </summary>
	protected override void LoadHeroicTowers()
	{
		// A fresh dictionary is needed before the Add calls, because Dictionary.Add throws
		// ArgumentException on a key that is already present. Reusing an already filled table
		// would therefore fail on the first repeat, and keys left over from iron mode would
		// survive.
		unlockedTowers = new Dictionary<string, bool>();
		// Every value is true, so the dictionary's keys alone decide what is listed. Adding a new
		// tower only needs one more Add line with a key not already used above.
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
		// These ten Barrack and Mage keys are the same ten that LoadIronTowers adds. Heroic mode
		// differs only by the Archer and Artillery entries above.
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
	/// Configures iron mode in one pass: level settings first, then the cap, waves and towers, then
	/// the starting resources and hero flag.
	/// </summary>
	protected override void LoadIronMode()
	{
		// Runs before the assignments below. If LoadLevelSettings also writes any of those fields,
		// the values set here are the ones that remain.
		GameSettings.LoadLevelSettings(5);
		// Caps upgrades at 5, the same number passed to LoadLevelSettings just above.
		maxUpgradeLevel = 5;
		// Waves and towers go into separate fields (waves and unlockedTowers), so swapping these
		// two calls would not change the result.
		LoadIronWaves();
		LoadIronTowers();
		// A single life, so the first life lost uses up the whole count.
		currentLives = 1;
		// Starting gold for iron mode is fixed here at 800 rather than taken from the waves or
		// towers.
		currentGold = 800;
		// Heroes stay allowed in iron mode, even though the tower list is narrowed.
		canUseHeroes = true;
	}

	/// <summary>
	/// Replaces waves with three Wave entries. There are far fewer than in heroic mode, but each
	/// holds many more spawn entries: 17, 17 and 30.
	/// </summary>
	protected override void LoadIronWaves()
	{
		// The first two entries have identical 17-spawn lists and differ only in their trailing
		// arguments (800, 0, false against 0, 2, false), so a change to the spawns must be made in
		// both if they are to stay alike. Here EnemyThing spawns pass false as their seventh
		// argument, and the three EnemyDemonMage spawns in the last wave are the only ones that
		// pass true. That last wave mixes EnemyDemonImp, EnemyDemon, EnemyDemonWolf and
		// EnemyDemonMage, with eight identical EnemyDemonWolf entries in a row.
		waves = new Wave[]
				{
					//1
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemyZombie", string.Empty, 0, 10, 217, 0, false, 0), 
					          new WaveSpawn("EnemyZombie", string.Empty, 0, 10, 180, 0, false, 0), 
					          new WaveSpawn("EnemyZombie", string.Empty, 0, 10, 144, 500, false, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 3, 541, 300, false, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 4, 541, 300, false, 0),
							  new WaveSpawn("EnemyZombie", string.Empty, 0, 10, 180, 0, false, 0), 
							  new WaveSpawn("EnemyZombie", string.Empty, 0, 10, 162, 0, false, 0), 
							  new WaveSpawn("EnemyZombie", string.Empty, 0, 10, 144, 300, false, 0), 
							  new WaveSpawn("EnemyZombie", string.Empty, 0, 5, 108, 400, false, 0), 
							  new WaveSpawn("EnemyZombie", string.Empty, 0, 18, 90, 400, false, 0), 
							  new WaveSpawn("EnemyThing", string.Empty, 0, 1, 0, 400, false, 0), 
							  new WaveSpawn("EnemyZombie", string.Empty, 0, 20, 72, 800, false, 0), 
							  new WaveSpawn("EnemyRottenTree", string.Empty, 0, 5, 361, 300, false, 0), 
							  new WaveSpawn("EnemyRottenTree", string.Empty, 0, 5, 271, 300, false, 0), 
							  new WaveSpawn("EnemyThing", string.Empty, 0, 1, 0, 400, false, 0), 
							  new WaveSpawn("EnemyRottenTree", string.Empty, 0, 5, 271, 300, false, 0), 
							  new WaveSpawn("EnemyRottenTree", string.Empty, 0, 5, 180, 300, false, 0),

					         },800, 0, false),
					
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemyZombie", string.Empty, 0, 10, 217, 0, false, 0), 
					          new WaveSpawn("EnemyZombie", string.Empty, 0, 10, 180, 0, false, 0), 
					          new WaveSpawn("EnemyZombie", string.Empty, 0, 10, 144, 500, false, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 3, 541, 300, false, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 4, 541, 300, false, 0),
					          new WaveSpawn("EnemyZombie", string.Empty, 0, 10, 180, 0, false, 0), 
					          new WaveSpawn("EnemyZombie", string.Empty, 0, 10, 162, 0, false, 0), 
					          new WaveSpawn("EnemyZombie", string.Empty, 0, 10, 144, 300, false, 0), 
					          new WaveSpawn("EnemyZombie", string.Empty, 0, 5, 108, 400, false, 0), 
					          new WaveSpawn("EnemyZombie", string.Empty, 0, 18, 90, 400, false, 0), 
					          new WaveSpawn("EnemyThing", string.Empty, 0, 1, 0, 400, false, 0), 
					          new WaveSpawn("EnemyZombie", string.Empty, 0, 20, 72, 800, false, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 5, 361, 300, false, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 5, 271, 300, false, 0), 
					          new WaveSpawn("EnemyThing", string.Empty, 0, 1, 0, 400, false, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 5, 271, 300, false, 0), 
					          new WaveSpawn("EnemyRottenTree", string.Empty, 0, 5, 180, 300, false, 0),
					         },0, 2, false),	
					
					new Wave(new WaveSpawn[]
					         {
					          new WaveSpawn("EnemyDemonImp", string.Empty, 0, 6, 144, 100, false, 0), 
					          new WaveSpawn("EnemyDemon", string.Empty, 0, 10, 361, 920, false, 0), 
					          new WaveSpawn("EnemyDemon", string.Empty, 0, 5, 144, 300, false, 0), 
					          new WaveSpawn("EnemyDemon", string.Empty, 0, 5, 144, 300, false, 0), 
					          new WaveSpawn("EnemyDemon", string.Empty, 0, 5, 144, 300, false, 0), 
					          new WaveSpawn("EnemyDemon", string.Empty, 0, 5, 144, 300, false, 0), 
					          new WaveSpawn("EnemyDemonImp", string.Empty, 0, 5, 180, 500, false, 0), 
					          new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 5, 135, 375, false, 0), 
					          new WaveSpawn("EnemyDemonImp", string.Empty, 0, 5, 90, 250, false, 0), 
					          new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 5, 90, 500, false, 0), 
							  new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 4, 72, 340, false, 0), 
							  new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 4, 72, 340, false, 0), 
							  new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 4, 72, 340, false, 0), 
							  new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 4, 72, 340, false, 0), 
							  new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 4, 72, 340, false, 0), 
							  new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 4, 72, 340, false, 0), 
							  new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 4, 72, 340, false, 0), 
							  new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 4, 72, 340, false, 0), 
							  new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 72, 200, true, 0), 
							  new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 2, 72, 0, false, 0), 
							  new WaveSpawn("EnemyDemon", string.Empty, 0, 6, 72, 200, false, 0), 
							  new WaveSpawn("EnemyDemon", string.Empty, 0, 6, 72, 200, false, 0), 
							  new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 72, 200, true, 0), 
					          new WaveSpawn("EnemyDemon", string.Empty, 0, 6, 72, 200, false, 0), 
							  new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 2, 72, 0, false, 0), 
							  new WaveSpawn("EnemyDemon", string.Empty, 0, 6, 72, 200, false, 0), 
							  new WaveSpawn("EnemyDemonMage", string.Empty, 0, 1, 72, 200, true, 0), 
							  new WaveSpawn("EnemyDemon", string.Empty, 0, 6, 72, 200, false, 0), 
							  new WaveSpawn("EnemyDemonWolf", string.Empty, 0, 2, 72, 0, false, 0), 
							  new WaveSpawn("EnemyDemon", string.Empty, 0, 6, 72, 300, false, 0), 
					         },0, 1, false),						


				};
	}

	/// <summary>
	/// Iron mode's tower table holds ten keys, covering only the Barrack and Mage families. No
	/// Archer or Artillery key is added, so those families are absent from unlockedTowers in this
	/// mode.
	/// </summary>
	protected override void LoadIronTowers()
	{
		// A new dictionary, for the same reason as in LoadHeroicTowers: Add throws on duplicate
		// keys, and heroic-mode keys would otherwise remain.
		unlockedTowers = new Dictionary<string, bool>();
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
	/// Stage-specific achievement hook; the whole body is one call, so this stage adds exactly one
	/// level-specific check.
	/// </summary>
	protected override void CheckLevelSpecialAchievements()
	{
		// Takes no arguments and returns nothing used here, so any condition or progress tracking
		// lies inside GameAchievements rather than in this stage.
		GameAchievements.KillTreantFunc();
	}
}
