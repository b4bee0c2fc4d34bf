public partial class Stage13 : StageBase
{
	/// <summary>
	/// Builds the tower table for this stage's normal campaign. It creates a new dictionary instead
	/// of clearing the old one, so nothing left in unlockedTowers by an earlier mode carries over.
	/// The table has twenty keys, five each for the Archer, Artillery, Barrack and Mage families,
	/// and every key maps to true. Dictionary.Add throws ArgumentException on a repeated key, so
	/// listing a name twice fails during loading instead of overwriting the first entry.
	/// </summary>
	protected override void LoadCampaignTowers()
	{
		this.unlockedTowers = new System.Collections.Generic.Dictionary<string, bool>();
		// Each family follows the same pattern of three numbered level keys, then two more names.
		// The same twenty keys appear in the same order in LoadHeroicTowers, but the two lists are
		// separate literals, so editing one does not change the other.
		this.unlockedTowers.Add("ArcherLvl1", true);
		this.unlockedTowers.Add("ArcherLvl2", true);
		this.unlockedTowers.Add("ArcherLvl3", true);
		this.unlockedTowers.Add("ArcherRanger", true);
		this.unlockedTowers.Add("ArcherMusketeer", true);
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
		this.unlockedTowers.Add("MageLvl1", true);
		this.unlockedTowers.Add("MageLvl2", true);
		this.unlockedTowers.Add("MageLvl3", true);
		this.unlockedTowers.Add("MageArcane", true);
		this.unlockedTowers.Add("MageSorcerer", true);
	}

	/// <summary>
	/// Sets up the heroic variant of this stage. It passes 5 to GameSettings.LoadLevelSettings,
	/// caps maxUpgradeLevel at 5, and fills waves and unlockedTowers through the two heroic
	/// loaders. It then sets one life and 1400 gold and allows heroes. LoadIronMode assigns exactly
	/// the same values and differs only in which wave and tower loaders it calls, so any change to
	/// lives, gold or the upgrade cap has to be made in both methods to keep them matched.
	/// </summary>
	protected override void LoadHeroicMode()
	{
		// The 5 passed here and the 5 stored in maxUpgradeLevel on the next line are separate
		// literals, so changing one leaves the other as it is.
		GameSettings.LoadLevelSettings(5);
		this.maxUpgradeLevel = 5;
		// Both loaders are virtual calls, so a subclass that overrides LoadHeroicWaves or
		// LoadHeroicTowers changes what this method installs. Each loader replaces its field
		// outright instead of merging into it.
		this.LoadHeroicWaves();
		this.LoadHeroicTowers();
		// Lives and gold are assigned after the two loaders run. If an override of either loader
		// set these fields, the values here would overwrite it.
		this.currentLives = 1;
		this.currentGold = 1400;
		this.canUseHeroes = true;
	}

	/// <summary>
	/// Replaces waves with a new sixteen-wave array. Each wave is an ordered WaveSpawn list
	/// followed by three more Wave arguments, and the last of these is false in every wave. Several
	/// consecutive waves share identical spawn lists and differ only in the second and third Wave
	/// arguments: waves 5 and 6 have (1000, 1) then (0, 2), waves 7 and 8 have (800, 0) then (0,
	/// 3), waves 9 and 10 have (0, 1) then (0, 2), waves 13 and 14 have (1000, 1) then (0, 2), and
	/// waves 15 and 16 have (0, 0) then (0, 3).
	/// </summary>
	protected override void LoadHeroicWaves()
	{
		// Array order is waves[] index order. Waves 1, 3, 5, 7, 11 and 13 pass 800 or 1000 as the
		// second Wave argument, and all the others pass 0; the third Wave argument ranges from 0
		// to 3. Because every wave is its own literal, editing one member of a matching pair
		// leaves its twin unchanged. In wave 12, the "EnemyShadowArcher" spawn is the only one in
		// this file that passes a non-empty second string ("EnemyShaman") together with a third
		// argument of 1. Every other spawn passes string.Empty and 0.
		this.waves = new Wave[]
		{
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 54, 250, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 54, 250, false, 0),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 54, 200, true, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 54, 250, false, 0)
			}, 800, 0, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 36, 220, false, 0),
				new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 36, 220, false, 0),
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 200, true, 2),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 3, 54, 250, false, 0)
			}, 0, 3, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 27, 15, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 54, 250, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 54, 250, false, 0),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 2, 90, 200, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 54, 250, false, 0)
			}, 1000, 0, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 27, 15, false, 0),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 5, 54, 250, false, 0),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 5, 54, 250, false, 0),
				new WaveSpawn("EnemyMarauder", string.Empty, 0, 2, 90, 200, false, 0),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 5, 54, 250, false, 0)
			}, 0, 3, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 25, 36, 200, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 72, 200, true, 1),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 30, 36, 200, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 90, 250, true, 1),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 30, 27, 200, false, 0),
				new WaveSpawn("EnemyYeti", string.Empty, 0, 1, 180, 200, true, 1)
			}, 1000, 1, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 25, 36, 200, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 72, 200, true, 1),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 30, 36, 200, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 90, 250, true, 1),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 30, 27, 200, false, 0),
				new WaveSpawn("EnemyYeti", string.Empty, 0, 1, 180, 200, true, 1)
			}, 0, 2, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyNecromancer", string.Empty, 0, 3, 902, 500, false, 0)
			}, 800, 0, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyNecromancer", string.Empty, 0, 3, 902, 500, false, 0)
			}, 0, 3, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyYeti", string.Empty, 0, 1, 18, 600, false, 0),
				new WaveSpawn("EnemyYeti", string.Empty, 0, 6, 632, 250, false, 0)
			}, 0, 1, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyYeti", string.Empty, 0, 1, 18, 600, false, 0),
				new WaveSpawn("EnemyYeti", string.Empty, 0, 6, 632, 250, false, 0)
			}, 0, 2, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 18, 15, false, 0),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 54, 100, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 10, 45, 150, false, 0),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 3, 54, 300, false, 0),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 54, 100, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 10, 45, 150, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 10, 45, 150, false, 0)
			}, 1000, 0, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 18, 15, false, 0),
				new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 0),
				new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 2),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 10, 45, 150, false, 0),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 10, 45, 150, false, 0),
				new WaveSpawn("EnemyShadowArcher", "EnemyShaman", 1, 15, 45, 200, false, 0),
				new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 0),
				new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemySlayer", string.Empty, 0, 1, 0, 100, true, 2),
				new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 10, 45, 150, false, 0)
			}, 0, 3, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySarelgazSmall", string.Empty, 0, 3, 722, 100, false, 0),
				new WaveSpawn("EnemySarelgazSmall", string.Empty, 0, 3, 541, 100, false, 0),
				new WaveSpawn("EnemySarelgazSmall", string.Empty, 0, 3, 541, 100, false, 0)
			}, 1000, 1, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySarelgazSmall", string.Empty, 0, 3, 722, 100, false, 0),
				new WaveSpawn("EnemySarelgazSmall", string.Empty, 0, 3, 541, 100, false, 0),
				new WaveSpawn("EnemySarelgazSmall", string.Empty, 0, 3, 541, 100, false, 0)
			}, 0, 2, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpider", string.Empty, 0, 10, 180, 300, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 10, 135, 300, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 15, 108, 200, false, 0)
			}, 0, 0, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpider", string.Empty, 0, 10, 180, 300, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 10, 135, 300, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 15, 108, 200, false, 0)
			}, 0, 3, false)
		};
	}

	/// <summary>
	/// Replaces unlockedTowers with a fresh dictionary holding the same twenty keys, all set to
	/// true, as LoadCampaignTowers. The heroic and campaign stages therefore offer identical tower
	/// tables, but the keys are duplicated here, not shared, so a tower added to one list must also
	/// be added to the other to keep them equal.
	/// </summary>
	protected override void LoadHeroicTowers()
	{
		this.unlockedTowers = new System.Collections.Generic.Dictionary<string, bool>();
		// The keys are plain strings matched by exact, case-sensitive comparison under the default
		// Dictionary comparer. Any other code that looks up a tower must spell it exactly as
		// written here.
		this.unlockedTowers.Add("ArcherLvl1", true);
		this.unlockedTowers.Add("ArcherLvl2", true);
		this.unlockedTowers.Add("ArcherLvl3", true);
		this.unlockedTowers.Add("ArcherRanger", true);
		this.unlockedTowers.Add("ArcherMusketeer", true);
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
		this.unlockedTowers.Add("MageLvl1", true);
		this.unlockedTowers.Add("MageLvl2", true);
		this.unlockedTowers.Add("MageLvl3", true);
		this.unlockedTowers.Add("MageArcane", true);
		this.unlockedTowers.Add("MageSorcerer", true);
	}

	/// <summary>
	/// Sets up the iron variant with the same settings argument, upgrade cap, single life, 1400
	/// gold and hero permission as LoadHeroicMode. What sets the two modes apart is the wave set
	/// and the tower table installed by LoadIronWaves and LoadIronTowers.
	/// </summary>
	protected override void LoadIronMode()
	{
		// As in heroic mode, the settings call comes before the loaders, and the loaders come
		// before lives and gold. Keeping both mode methods in the same order keeps their behaviour
		// parallel.
		GameSettings.LoadLevelSettings(5);
		this.maxUpgradeLevel = 5;
		// Iron waves and towers replace the fields outright, so if heroic mode was loaded earlier
		// on the same instance, none of its waves or towers remain.
		this.LoadIronWaves();
		this.LoadIronTowers();
		// One life, as in heroic mode. The same 1400 gold is granted even though this mode has a
		// shorter wave list and fewer tower families.
		this.currentLives = 1;
		this.currentGold = 1400;
		this.canUseHeroes = true;
	}

	/// <summary>
	/// Replaces waves with a four-wave array. Waves 1 and 2 each hold 32 spawns and match entry for
	/// entry except for two sixth arguments: the eleventh spawn has 750 in wave 1 and 850 in wave
	/// 2, and the twenty-first spawn (an "EnemySpider" group) has 300 and 400. Waves 3 and 4 each
	/// hold 35 spawns and are identical, differing only in the trailing Wave arguments (0, 1) and
	/// (0, 2).
	/// </summary>
	protected override void LoadIronWaves()
	{
		// Only wave 1 passes a nonzero second Wave argument (800); waves 2 to 4 pass 0, with third
		// arguments 3, 1 and 2. "EnemySarelgazSmall" appears once in each of waves 1 and 2 and
		// twice in each of waves 3 and 4. That gives six such spawn entries in iron mode, compared
		// with nine in heroic waves 13 and 14. Every other entry here is a small or regular
		// spider, so editing one long list does not change the matching entries in the others.
		this.waves = new Wave[]
		{
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 90, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 72, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 54, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 72, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 63, 90, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 63, 90, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 63, 400, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 90, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 90, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 72, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 54, 750, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 12, 90, 150, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 1, 54, 150, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 54, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 54, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 45, 100, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 54, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 45, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 45, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 36, 100, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 54, 300, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 15, 72, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 15, 54, 200, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 2, 54, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 12, 36, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 12, 27, 200, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 54, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 12, 27, 50, false, 0),
				new WaveSpawn("EnemySarelgazSmall", string.Empty, 0, 1, 361, 700, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 5, 54, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 36, 150, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 27, 150, false, 0)
			}, 800, 0, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 90, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 72, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 54, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 72, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 63, 90, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 63, 90, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 63, 400, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 90, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 90, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 72, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 54, 850, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 12, 90, 150, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 1, 54, 150, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 54, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 54, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 45, 100, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 54, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 45, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 45, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 36, 100, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 54, 400, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 15, 72, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 15, 54, 200, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 2, 54, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 12, 36, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 12, 27, 200, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 54, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 12, 27, 50, false, 0),
				new WaveSpawn("EnemySarelgazSmall", string.Empty, 0, 1, 361, 700, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 5, 54, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 36, 150, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 27, 150, false, 0)
			}, 0, 3, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 90, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 72, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 54, 400, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 72, 50, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 1, 108, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 72, 50, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 2, 108, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 72, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 63, 300, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 90, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 90, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 72, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 54, 50, false, 0),
				new WaveSpawn("EnemySarelgazSmall", string.Empty, 0, 1, 54, 800, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 12, 90, 150, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 1, 54, 150, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 54, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 54, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 45, 100, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 54, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 45, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 45, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 36, 100, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 54, 400, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 15, 72, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 15, 54, 200, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 2, 54, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 12, 36, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 12, 27, 200, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 54, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 12, 27, 50, false, 0),
				new WaveSpawn("EnemySarelgazSmall", string.Empty, 0, 1, 361, 700, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 5, 54, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 36, 150, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 27, 150, false, 0)
			}, 0, 1, false),
			new Wave(new WaveSpawn[]
			{
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 90, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 72, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 54, 400, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 72, 50, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 1, 108, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 72, 50, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 2, 108, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 72, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 63, 300, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 90, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 90, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 72, 50, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 54, 50, false, 0),
				new WaveSpawn("EnemySarelgazSmall", string.Empty, 0, 1, 54, 800, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 12, 90, 150, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 1, 54, 150, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 54, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 54, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 45, 100, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 54, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 45, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 45, 100, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 36, 100, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 54, 400, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 15, 72, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 15, 54, 200, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 2, 54, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 12, 36, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 12, 27, 200, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 3, 54, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 12, 27, 50, false, 0),
				new WaveSpawn("EnemySarelgazSmall", string.Empty, 0, 1, 361, 700, false, 0),
				new WaveSpawn("EnemySpider", string.Empty, 0, 5, 54, 200, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 36, 150, false, 0),
				new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 27, 150, false, 0)
			}, 0, 2, false)
		};
	}

	/// <summary>
	/// Builds a reduced tower table with only ten keys, the Archer and Barrack families, all set to
	/// true. No Artillery or Mage keys are added, so any lookup of those names in this mode's
	/// dictionary finds no entry. Code that reads unlockedTowers with the indexer rather than
	/// TryGetValue or ContainsKey would get KeyNotFoundException for them.
	/// </summary>
	protected override void LoadIronTowers()
	{
		this.unlockedTowers = new System.Collections.Generic.Dictionary<string, bool>();
		// The five Archer keys appear in the same order as in the other two tower loaders,
		// followed directly by the Barrack keys, with nothing in between.
		this.unlockedTowers.Add("ArcherLvl1", true);
		this.unlockedTowers.Add("ArcherLvl2", true);
		this.unlockedTowers.Add("ArcherLvl3", true);
		this.unlockedTowers.Add("ArcherRanger", true);
		this.unlockedTowers.Add("ArcherMusketeer", true);
		this.unlockedTowers.Add("BarrackLvl1", true);
		this.unlockedTowers.Add("BarrackLvl2", true);
		this.unlockedTowers.Add("BarrackLvl3", true);
		this.unlockedTowers.Add("BarrackHolyOrder", true);
		this.unlockedTowers.Add("BarrackBarbarian", true);
	}

	/// <summary>
	/// Calls GameAchievements.KillSarelgazFunc with no condition in this method. Any check on mode,
	/// wave progress or kills therefore has to happen inside that function or in whatever calls
	/// this override. The call runs the same way whether the campaign, heroic or iron setup was
	/// loaded, and both the heroic and iron wave sets here include "EnemySarelgazSmall" spawns.
	/// </summary>
	protected override void CheckLevelSpecialAchievements()
	{
		GameAchievements.KillSarelgazFunc();
	}
}
