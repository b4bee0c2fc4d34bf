public partial class Stage16 : StageBase {

	/// <summary>
	/// Adds no state of its own; the explicit base() call behaves the same as the implicit one, so
	/// every stage-specific value comes from the overridden methods below.
	/// </summary>
	public Stage16() : base() {

	}

	/// <summary>
	/// Sets three inherited map fields (hasTunnels, terrain and defendPoint) and calls LoadTunnels.
	/// Flags, waves and the economy are filled by the other overrides, not here.
	/// </summary>
	protected override void InitCustom() {
		// hasTunnels is assigned before LoadTunnels is called, so the flag is already true for the
		// whole of that call.
		hasTunnels = true;
		LoadTunnels();
		terrain = terrainType.GRASS;
		// defendPoint is a two-component UnityEngine.Vector2, unlike the Vector3 flag positions.
		// Its x of -636 lies on the opposite side of zero from every flag x below, which run from
		// 641 to 1041.
		defendPoint = new UnityEngine.Vector2 (-636, 40);
	}

	/// <summary>
	/// Builds three jagged arrays with the same outer shape: three groups at indexes 0, 1 and 2,
	/// labelled North, East and South. flagsPositions and flagsPositions43 hold two points per
	/// group, and flagsPositions1610 holds one. Every point uses a z of -895, so only x and y
	/// differ between them.
	/// </summary>
	protected override void LoadFlagPositions() {

		// A new jagged array starts with null rows, so each inner array is created before its
		// elements are written. Writing flagsPositions[i][j] before row i is allocated would throw
		// a NullReferenceException.
		flagsPositions = new UnityEngine.Vector3 [3] [];
		//North Flags
		flagsPositions [0] = new UnityEngine.Vector3 [2];
		// Within each two-point group of this method, the second point has the larger or
		// equal-larger x. Here it goes 828 then 1041, and the same order holds for the East and
		// South groups and for all three flagsPositions43 groups.
		flagsPositions [0][0] = new UnityEngine.Vector3 (828f, 57f, -895f);
		flagsPositions [0][1] = new UnityEngine.Vector3 (1041f, 58f, -895f);
		//East Flags
		flagsPositions [1] = new UnityEngine.Vector3 [2];
		flagsPositions [1][0] = new UnityEngine.Vector3 (836f, -15f, -895f);
		flagsPositions [1][1] = new UnityEngine.Vector3 (1041f, 14f, -895f);
		//South Flags
		flagsPositions [2] = new UnityEngine.Vector3 [2];
		flagsPositions [2][0] = new UnityEngine.Vector3 (836f, -289f, -895f);
		flagsPositions [2][1] = new UnityEngine.Vector3 (1041f, -346f, -895f);


		// flagsPositions43 repeats the same 3-by-2 layout with smaller coordinates. Its x values
		// run from 641 to 840, where flagsPositions runs from 828 to 1041.
		flagsPositions43 = new UnityEngine.Vector3 [3][];
		//North Flags
		flagsPositions43 [0] = new UnityEngine.Vector3 [2];
		flagsPositions43 [0][0] = new UnityEngine.Vector3 (641f, 5f, -895f);
		flagsPositions43 [0][1] = new UnityEngine.Vector3 (797f, -10f, -895f);
		//East Flags
		flagsPositions43 [1] = new UnityEngine.Vector3 [2];
		flagsPositions43 [1][0] = new UnityEngine.Vector3 (641f, -67f, -895f);
		flagsPositions43 [1][1] = new UnityEngine.Vector3 (797f, -53f, -895f);
		//South Flags
		flagsPositions43 [2] = new UnityEngine.Vector3 [2];
		flagsPositions43 [2][0] = new UnityEngine.Vector3 (641f, -303f, -895f);
		flagsPositions43 [2][1] = new UnityEngine.Vector3 (840f, -303f, -895f);

		// flagsPositions1610 keeps three groups but only one point per group, so indexing [i][1]
		// into this set is out of range. Each x here (756, 764, 756) falls between the two x
		// values of the matching flagsPositions43 group.
		flagsPositions1610 = new UnityEngine.Vector3 [3][];
		//North Flags
		flagsPositions1610 [0] = new UnityEngine.Vector3 [1];
		flagsPositions1610 [0][0] = new UnityEngine.Vector3 (756f, 21f, -895f);
		//East Flags
		flagsPositions1610 [1] = new UnityEngine.Vector3 [1];
		flagsPositions1610 [1][0] = new UnityEngine.Vector3 (764f, -51f, -895f);
		//South Flags
		flagsPositions1610 [2] = new UnityEngine.Vector3 [1];
		flagsPositions1610 [2][0] = new UnityEngine.Vector3 (756f, -299f, -895f);

	}

	/// <summary>
	/// Switches scenes by name through UnityEngine.Application.LoadLevel. The string must match a
	/// scene included in the build.
	/// </summary>
	protected override void LoadPreviousLevel() {
		UnityEngine.Application.LoadLevel("Stage15");
	}

	/// <summary>
	/// Uses the same pattern as LoadPreviousLevel but targets Stage17. Together the two methods
	/// place this stage between Stage15 and Stage17.
	/// </summary>
	protected override void LoadNextLevel() {
		UnityEngine.Application.LoadLevel("Stage17");
	}

	/// <summary>
	/// Runs campaign setup in a fixed order: level settings with the argument 5, then waves, then
	/// towers, then starting lives and gold, then hero use. currentLives and currentGold are
	/// assigned after those three calls. So the literals 20 and 500 are the values in place when
	/// this method returns, even if one of the calls writes those fields.
	/// </summary>
	protected override void LoadCampaignMode() {
		
		
		GameSettings.LoadLevelSettings (5);
		
		// LoadCampaignWaves replaces the waves field with a fresh 34-element array each time it
		// runs. Calling this method twice therefore rebuilds the waves rather than appending to
		// them.
		LoadCampaignWaves ();
		LoadCampaignTowers ();
		currentLives = 20;
		currentGold = 500;
		
		canUseHeroes = true;
		
	}

	/// <summary>
	/// Fills waves with 34 Wave objects, one for each index from 0 to 33; each Wave N header
	/// comment describes index N-1. Every wave is built the same way: a WaveSpawn array sized to
	/// its exact entry count is filled index by index, then passed as the first Wave argument. The
	/// headers print each entry's third and fourth arguments as a range a-b, beside the type named
	/// in the first argument.
	/// </summary>
	protected override void LoadCampaignWaves() {
		
		// Every slot from 0 to 33 is assigned below, and a slot left unassigned would stay null.
		// Adding a wave means raising this size as well as adding the assignment; otherwise the
		// write throws IndexOutOfRangeException.
		waves = new Wave [34];

		/*
		 ************************
		 *	campaign	     	*
		 ************************
		 */
		// Wave 1: 0-4 BANDIT(S) | 0-6 BANDIT(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S)
		WaveSpawn[] wave0Spawns = new WaveSpawn[7];
		// Throughout this method, an entry whose fourth argument is above 1 has a nonzero fifth
		// argument, and an entry with 0 or 1 there has 0 in the fifth. The fifth values are mostly
		// multiples of 9 (18, 27, 36, 45, 54 and 90). The exceptions are 14, 22, 23 and the 541 at
		// index 25.
		wave0Spawns [0] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 4, 45, 50, false, 0);
		wave0Spawns [1] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 6, 45, 25, false, 0);
		// Every single-unit entry (fourth argument 1, fifth 0) passes true as its seventh
		// argument. The last argument is 0, 1 or 2 here and takes no other value anywhere in this
		// method.
		wave0Spawns [2] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave0Spawns [3] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave0Spawns [4] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave0Spawns [5] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave0Spawns [6] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 0);
		// The Wave arguments follow one pairing throughout. Every wave whose third argument is 1
		// has a nonzero second argument (700, 800, 1000 or 1200), and every wave with 0 or 2 there
		// has 0. The fourth argument is always an empty string, the fifth is empty except at
		// indexes 12 and 19, and the sixth is false except at indexes 6 and 17.
		waves [0] = new Wave (wave0Spawns, 800, 1, "", "", false);

		// Wave 2: 0-3 BANDIT(S) | 0-4 BANDIT(S) | 0-6 BANDIT(S)
		WaveSpawn[] wave1Spawns = new WaveSpawn[3];
		wave1Spawns [0] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 3, 36, 60, false, 0);
		wave1Spawns [1] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 4, 36, 70, false, 0);
		wave1Spawns [2] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 6, 36, 50, false, 0);
		waves [1] = new Wave (wave1Spawns, 800, 0, "", "", false);

		// Wave 3: 0-0 BANDIT(S) | 0-3 BANDIT(S) | 0-4 BANDIT(S) | 0-6 BANDIT(S)
		WaveSpawn[] wave2Spawns = new WaveSpawn[4];
		// A fourth argument of 0, printed as 0-0 in the header, appears only as the first entry of
		// indexes 2, 4, 10, 13, 15, 22, 29, 30 and 33. Each such entry has a fifth of 0 and a
		// nonzero sixth, here 200.
		wave2Spawns [0] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 0, 0, 200, false, 0);
		wave2Spawns [1] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 3, 36, 60, false, 0);
		wave2Spawns [2] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 4, 36, 70, false, 0);
		wave2Spawns [3] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 6, 36, 50, false, 0);
		waves [2] = new Wave (wave2Spawns, 0, 2, "", "", false);

		// Wave 4: 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S)
		WaveSpawn[] wave3Spawns = new WaveSpawn[10];
		// Ten single Brigand entries follow the usual pairing: an entry with last argument 1 and
		// sixth 0 is followed by one with last argument 2 and sixth 30. Entries 4 and 9 break the
		// pattern, with last argument 0 and sixths of 300 and 150.
		wave3Spawns [0] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave3Spawns [1] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave3Spawns [2] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave3Spawns [3] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave3Spawns [4] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 300, true, 0);
		wave3Spawns [5] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave3Spawns [6] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave3Spawns [7] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave3Spawns [8] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave3Spawns [9] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 150, true, 0);
		waves [3] = new Wave (wave3Spawns, 800, 1, "", "", false);

		// Wave 5: 0-0 BANDIT(S) | 0-4 BANDIT(S) | 0-8 BANDIT(S)
		WaveSpawn[] wave4Spawns = new WaveSpawn[3];
		wave4Spawns [0] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 0, 0, 180, false, 0);
		// The fifth is 27 for these 4 units but 36 for the 8-unit entry after it, so the fifth
		// does not grow or shrink with the count.
		wave4Spawns [1] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 4, 27, 350, false, 0);
		wave4Spawns [2] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 8, 36, 50, false, 0);
		waves [4] = new Wave (wave4Spawns, 0, 0, "", "", false);

		// Wave 6: 0-4 BANDIT(S) | 0-4 BANDIT(S) | 0-5 BANDIT(S)
		WaveSpawn[] wave5Spawns = new WaveSpawn[3];
		wave5Spawns [0] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 4, 45, 80, false, 0);
		wave5Spawns [1] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 4, 45, 80, false, 0);
		wave5Spawns [2] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 5, 45, 80, false, 0);
		waves [5] = new Wave (wave5Spawns, 0, 2, "", "", false);

		// Wave 7: 0-3 GARGOYLE(S) | 0-4 GARGOYLE(S) | 0-6 GARGOYLE(S)
		WaveSpawn[] wave6Spawns = new WaveSpawn[3];
		wave6Spawns [0] = new WaveSpawn ("EnemyGargoyle", string.Empty, 0, 3, 36, 80, false, 0);
		wave6Spawns [1] = new WaveSpawn ("EnemyGargoyle", string.Empty, 0, 4, 36, 80, false, 0);
		wave6Spawns [2] = new WaveSpawn ("EnemyGargoyle", string.Empty, 0, 6, 36, 80, false, 0);
		// Only this wave and index 17 pass true as the final argument, and they are the two waves
		// made up entirely of EnemyGargoyle entries. Here the true comes with a second argument of
		// 1000 and a third of 1.
		waves [6] = new Wave (wave6Spawns, 1000, 1, "", "", true);

		// Wave 8: 0-4 BANDIT(S) | 0-6 BANDIT(S) | 0-8 BANDIT(S)
		WaveSpawn[] wave7Spawns = new WaveSpawn[3];
		wave7Spawns [0] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 4, 54, 50, false, 0);
		wave7Spawns [1] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 6, 54, 50, false, 0);
		wave7Spawns [2] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 8, 54, 50, false, 0);
		waves [7] = new Wave (wave7Spawns, 0, 2, "", "", false);

		// Wave 9: 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 MARAUDER | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 MARAUDER | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 MARAUDER | 0-1 MARAUDER
		WaveSpawn[] wave8Spawns = new WaveSpawn[28];
		// Index 8 has the most entries in the method, 28, all with fourth argument 1: 24
		// EnemyBrigand and 4 EnemyMarauder. The header upper bounds therefore add up to 28 units.
		// The Brigand entries alternate last argument 1 with sixth 0 and last argument 2 with
		// sixth 30.
		wave8Spawns [0] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave8Spawns [1] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave8Spawns [2] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave8Spawns [3] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave8Spawns [4] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave8Spawns [5] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		// The Marauder entries at 6 and 13 use last argument 0 with a sixth of 150, the same shape
		// as the closing entries of index 3. The Marauders at 26 and 27 instead form a 1/2 pair.
		wave8Spawns [6] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 150, true, 0);
		wave8Spawns [7] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave8Spawns [8] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave8Spawns [9] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave8Spawns [10] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave8Spawns [11] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave8Spawns [12] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave8Spawns [13] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 150, true, 0);
		wave8Spawns [14] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave8Spawns [15] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave8Spawns [16] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave8Spawns [17] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave8Spawns [18] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave8Spawns [19] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave8Spawns [20] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave8Spawns [21] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave8Spawns [22] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave8Spawns [23] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave8Spawns [24] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave8Spawns [25] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave8Spawns [26] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave8Spawns [27] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 150, true, 2);
		// 700 appears nowhere else as a second Wave argument; the other waves with third argument
		// 1 use 800, 1000 or 1200.
		waves [8] = new Wave (wave8Spawns, 700, 1, "", "", false);

		// Wave 10: 0-5 WOLF SMALL | 0-7 WOLF SMALL | 0-3 WOLF | 0-10 WOLF SMALL | 0-4 WOLF
		WaveSpawn[] wave9Spawns = new WaveSpawn[5];
		// This is the first wave in the method to use EnemyWolfSmall and EnemyWolf. Every entry
		// has a fifth argument of 27, with counts from 3 to 10.
		wave9Spawns [0] = new WaveSpawn ("EnemyWolfSmall", string.Empty, 0, 5, 27, 70, false, 0);
		wave9Spawns [1] = new WaveSpawn ("EnemyWolfSmall", string.Empty, 0, 7, 27, 150, false, 0);
		wave9Spawns [2] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 3, 27, 300, false, 0);
		wave9Spawns [3] = new WaveSpawn ("EnemyWolfSmall", string.Empty, 0, 10, 27, 100, false, 0);
		wave9Spawns [4] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 4, 27, 150, false, 0);
		waves [9] = new Wave (wave9Spawns, 1000, 1, "", "", false);

		// Wave 11: 0-0 WOLF | 0-3 WOLF | 0-3 WOLF | 0-3 WOLF | 0-10 WOLF SMALL | 0-4 WOLF
		WaveSpawn[] wave10Spawns = new WaveSpawn[6];
		wave10Spawns [0] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 0, 0, 75, false, 0);
		wave10Spawns [1] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 3, 27, 120, false, 0);
		wave10Spawns [2] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 3, 27, 100, false, 0);
		wave10Spawns [3] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 3, 27, 300, false, 0);
		wave10Spawns [4] = new WaveSpawn ("EnemyWolfSmall", string.Empty, 0, 10, 27, 100, false, 0);
		wave10Spawns [5] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 4, 27, 150, false, 0);
		waves [10] = new Wave (wave10Spawns, 0, 0, "", "", false);

		// Wave 12: 0-5 WOLF SMALL | 0-7 WOLF SMALL | 0-3 WOLF | 0-10 WOLF SMALL | 0-4 WOLF
		WaveSpawn[] wave11Spawns = new WaveSpawn[5];
		// Indexes 9 and 11 share the same five type and count rows (5, 7, 3, 10, 4). They differ
		// only in the first two sixth values (70 and 150 against 80 and 100) and in their Wave
		// arguments, (1000, 1) against (0, 2).
		wave11Spawns [0] = new WaveSpawn ("EnemyWolfSmall", string.Empty, 0, 5, 27, 80, false, 0);
		wave11Spawns [1] = new WaveSpawn ("EnemyWolfSmall", string.Empty, 0, 7, 27, 100, false, 0);
		wave11Spawns [2] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 3, 27, 300, false, 0);
		wave11Spawns [3] = new WaveSpawn ("EnemyWolfSmall", string.Empty, 0, 10, 27, 100, false, 0);
		wave11Spawns [4] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 4, 27, 150, false, 0);
		waves [11] = new Wave (wave11Spawns, 0, 2, "", "", false);

		// Wave 13: 0-1 RAIDER | 0-1 RAIDER | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 RAIDER | 0-1 RAIDER
		WaveSpawn[] wave12Spawns = new WaveSpawn[18];
		wave12Spawns [0] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1);
		wave12Spawns [1] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 80, true, 2);
		wave12Spawns [2] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave12Spawns [3] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave12Spawns [4] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave12Spawns [5] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave12Spawns [6] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave12Spawns [7] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 260, true, 2);
		wave12Spawns [8] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave12Spawns [9] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave12Spawns [10] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave12Spawns [11] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave12Spawns [12] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave12Spawns [13] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 30, true, 2);
		wave12Spawns [14] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave12Spawns [15] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 90, true, 2);
		wave12Spawns [16] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1);
		wave12Spawns [17] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 30, true, 2);
		// The fifth Wave argument here is "53". It is one of only two non-empty values of that
		// argument in the method; the other is "54" at index 19.
		waves [12] = new Wave (wave12Spawns, 1000, 1, "", "53", false);

		// Wave 14: 0-0 BRIGAND(S) | 0-6 BRIGAND(S) | 0-2 RAIDER | 0-6 BRIGAND(S)
		WaveSpawn[] wave13Spawns = new WaveSpawn[4];
		// In this wave every entry has a seventh argument of false, yet the last arguments
		// alternate 1 and 2. Index 13 is the only wave where multi-unit entries carry a last
		// argument other than 0.
		wave13Spawns [0] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 0, 0, 200, false, 1);
		wave13Spawns [1] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 6, 54, 80, false, 2);
		wave13Spawns [2] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 2, 90, 300, false, 1);
		wave13Spawns [3] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 6, 54, 30, false, 2);
		waves [13] = new Wave (wave13Spawns, 0, 0, "", "", false);

		// Wave 15: 0-5 BANDIT(S) | 0-1 RAIDER | 0-1 RAIDER | 0-1 RAIDER | 0-1 RAIDER | 0-1 RAIDER | 0-10 BANDIT
		WaveSpawn[] wave14Spawns = new WaveSpawn[7];
		// This opening five-Bandit entry is one of only six multi-unit entries with a seventh
		// argument of true. The other five are the EnemyWolf entries of index 18.
		wave14Spawns [0] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 5, 36, 250, true, 0);
		wave14Spawns [1] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1);
		wave14Spawns [2] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 250, true, 2);
		wave14Spawns [3] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 250, true, 0);
		wave14Spawns [4] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1);
		wave14Spawns [5] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 400, true, 2);
		// The closing 10-Bandit entry has a fifth of 18, the smallest multiple of 9 used, and
		// index 15 ends with the same 10/18 entry.
		wave14Spawns [6] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 10, 18, 100, false, 0);
		waves [14] = new Wave (wave14Spawns, 1000, 1, "", "", false);

		// Wave 16: 0-0 BANDIT(S) | 0-5 BANDIT(S) | 0-5 BANDIT(S) | 0-5 BANDIT(S) | 0-10 BANDIT(S)
		WaveSpawn[] wave15Spawns = new WaveSpawn[5];
		wave15Spawns [0] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 0, 0, 100, false, 0);
		wave15Spawns [1] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 5, 27, 200, false, 0);
		// The fifth shrinks 27, 23, 22, 18 across this wave, while the counts stay at 5 until the
		// final 10. Two of the method's three fifth values below 90 that are not multiples of 9
		// (23 and 22) are here.
		wave15Spawns [2] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 5, 23, 200, false, 0);
		wave15Spawns [3] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 5, 22, 300, false, 0);
		wave15Spawns [4] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 10, 18, 100, false, 0);
		waves [15] = new Wave (wave15Spawns, 0, 0, "", "", false);

		// Wave 17: 0-10 BANDIT(S) | 0-10 BANDIT(S) | 0-10 BANDIT(S)
		WaveSpawn[] wave16Spawns = new WaveSpawn[3];
		// The three entries are identical, so the header upper bounds of 10 each list 30 Bandits
		// for index 16.
		wave16Spawns [0] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 10, 45, 200, false, 0);
		wave16Spawns [1] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 10, 45, 200, false, 0);
		wave16Spawns [2] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 10, 45, 200, false, 0);
		waves [16] = new Wave (wave16Spawns, 0, 2, "", "", false);

		// Wave 18: 0-8 GARGOYLE(S) | 0-10 GARGOYLE(S) | 0-12 GARGOYLE(S) | 0-15 GARGOYLE(S)
		WaveSpawn[] wave17Spawns = new WaveSpawn[4];
		wave17Spawns [0] = new WaveSpawn ("EnemyGargoyle", string.Empty, 0, 8, 36, 80, false, 0);
		wave17Spawns [1] = new WaveSpawn ("EnemyGargoyle", string.Empty, 0, 10, 36, 80, false, 0);
		wave17Spawns [2] = new WaveSpawn ("EnemyGargoyle", string.Empty, 0, 12, 36, 80, false, 0);
		wave17Spawns [3] = new WaveSpawn ("EnemyGargoyle", string.Empty, 0, 15, 36, 80, false, 0);
		// The header upper bounds add to 8 + 10 + 12 + 15 = 45 EnemyGargoyle units. Index 6, the
		// other wave with a final true, adds to only 3 + 4 + 6 = 13. Here the second argument is
		// 1200.
		waves [17] = new Wave (wave17Spawns, 1200, 1, "", "", true);

		// Wave 19: 0-6 WOLF | 0-6 WOLF | 0-6 WOLF | 0-6 WOLF | 0-6 WOLF
		WaveSpawn[] wave18Spawns = new WaveSpawn[5];
		// The five entries are identical: six EnemyWolf each, seventh argument true and last
		// argument 0. Index 18 is the only wave where every multi-unit entry passes true.
		wave18Spawns [0] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 6, 27, 150, true, 0);
		wave18Spawns [1] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 6, 27, 150, true, 0);
		wave18Spawns [2] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 6, 27, 150, true, 0);
		wave18Spawns [3] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 6, 27, 150, true, 0);
		wave18Spawns [4] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 6, 27, 150, true, 0);
		waves [18] = new Wave (wave18Spawns, 0, 2, "", "", false);

		// Wave 20: 0-1 PILLAGER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 PILLAGER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S) | 0-1 BRIGAND(S)
		WaveSpawn[] wave19Spawns = new WaveSpawn[21];
		// Index 19 places two EnemyPillager entries with last argument 0 among runs of Marauder
		// and Brigand pairs. The pairs use second-half sixths of 40 for Marauders and 20 for
		// Brigands, where earlier waves used 30.
		wave19Spawns [0] = new WaveSpawn ("EnemyPillager", string.Empty, 0, 1, 0, 150, true, 0);
		wave19Spawns [1] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave19Spawns [2] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2);
		wave19Spawns [3] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave19Spawns [4] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2);
		wave19Spawns [5] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 250, true, 0);
		wave19Spawns [6] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave19Spawns [7] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 20, true, 2);
		wave19Spawns [8] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave19Spawns [9] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 20, true, 2);
		wave19Spawns [10] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 250, true, 0);
		wave19Spawns [11] = new WaveSpawn ("EnemyPillager", string.Empty, 0, 1, 0, 200, true, 0);
		wave19Spawns [12] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave19Spawns [13] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2);
		wave19Spawns [14] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave19Spawns [15] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2);
		wave19Spawns [16] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave19Spawns [17] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 20, true, 2);
		wave19Spawns [18] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 0, true, 1);
		wave19Spawns [19] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 20, true, 2);
		wave19Spawns [20] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 1, 0, 250, true, 0);
		// Alongside index 12, this is one of the two waves with a non-empty fifth Wave argument.
		// Its third argument of 1 comes with a second of 800.
		waves [19] = new Wave (wave19Spawns, 800, 1, "", "54", false);

		// Wave 21: 0-1 PILLAGER | 0-10 BRIGAND(S) | 0-1 RAIDER | 0-1 RAIDER | 0-1 RAIDER | 0-1 PILLAGER | 0-10 BRIGAND(S) | 0-1 PILLAGER
		WaveSpawn[] wave20Spawns = new WaveSpawn[8];
		// The three Raider entries that follow run 1, 0, 2 in the last argument with sixths 0, 0
		// and 100, so a 0 entry sits between the halves of the usual 1/2 pair.
		wave20Spawns [0] = new WaveSpawn ("EnemyPillager", string.Empty, 0, 1, 0, 100, true, 0);
		wave20Spawns [1] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 10, 36, 250, false, 0);
		wave20Spawns [2] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1);
		wave20Spawns [3] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 0);
		wave20Spawns [4] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 100, true, 2);
		wave20Spawns [5] = new WaveSpawn ("EnemyPillager", string.Empty, 0, 1, 0, 100, true, 0);
		wave20Spawns [6] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 10, 36, 50, false, 0);
		wave20Spawns [7] = new WaveSpawn ("EnemyPillager", string.Empty, 0, 1, 0, 100, true, 0);
		waves [20] = new Wave (wave20Spawns, 1200, 1, "", "", false);

		// Wave 22: 0-10 BRIGAND(S) | 0-10 BRIGAND(S) | 0-10 BRIGAND(S)
		WaveSpawn[] wave21Spawns = new WaveSpawn[3];
		wave21Spawns [0] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 10, 54, 100, false, 0);
		wave21Spawns [1] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 10, 54, 100, false, 0);
		wave21Spawns [2] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 10, 54, 100, false, 0);
		waves [21] = new Wave (wave21Spawns, 0, 2, "", "", false);

		// Wave 23: 0-0 RAIDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 RAIDER | 0-1 RAIDER | 0-1 PILLAGER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-15 BRIGAND(S)
		WaveSpawn[] wave22Spawns = new WaveSpawn[11];
		wave22Spawns [0] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 0, 0, 200, false, 0);
		wave22Spawns [1] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave22Spawns [2] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 2);
		wave22Spawns [3] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1);
		wave22Spawns [4] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 60, true, 2);
		// This entry's sixth of 600 is the largest sixth value in the method.
		wave22Spawns [5] = new WaveSpawn ("EnemyPillager", string.Empty, 0, 1, 0, 600, true, 0);
		wave22Spawns [6] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave22Spawns [7] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 2);
		wave22Spawns [8] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave22Spawns [9] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 2);
		wave22Spawns [10] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 15, 36, 150, false, 0);
		waves [22] = new Wave (wave22Spawns, 1000, 1, "", "", false);

		// Wave 24: 0-1 RAIDER | 0-1 RAIDER | 0-6 BRIGAND(S) | 0-1 MARAUDER | 0-1 MARAUDER | 0-8 BRIGAND(S)
		WaveSpawn[] wave23Spawns = new WaveSpawn[6];
		wave23Spawns [0] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1);
		wave23Spawns [1] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 50, true, 2);
		wave23Spawns [2] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 6, 27, 160, false, 0);
		wave23Spawns [3] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave23Spawns [4] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 2);
		wave23Spawns [5] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 8, 27, 150, false, 0);
		waves [23] = new Wave (wave23Spawns, 0, 0, "", "", false);

		// Wave 25: 0-10 WOLF SMALL | 0-5 WOLF | 0-10 WOLF SMALL | 0-5 WOLF | 0-10 WOLF
		WaveSpawn[] wave24Spawns = new WaveSpawn[5];
		// Besides index 25's second entry and every entry of indexes 26 and 27, entries 0 and 2
		// here are the only multi-unit entries with a sixth of 0. Entry 2's fifth of 14 is the
		// smallest nonzero fifth in the method.
		wave24Spawns [0] = new WaveSpawn ("EnemyWolfSmall", string.Empty, 0, 10, 18, 0, false, 0);
		wave24Spawns [1] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 5, 27, 250, false, 0);
		wave24Spawns [2] = new WaveSpawn ("EnemyWolfSmall", string.Empty, 0, 10, 14, 0, false, 0);
		wave24Spawns [3] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 5, 27, 200, false, 0);
		wave24Spawns [4] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 10, 27, 200, false, 0);
		waves [24] = new Wave (wave24Spawns, 0, 2, "", "", false);

		// Wave 26: 0-1 PILLAGER | 1-5 RAIDER
		WaveSpawn[] wave25Spawns = new WaveSpawn[2];
		// Index 25 has just two entries: a single EnemyPillager, then the only entry whose second
		// argument names a type instead of string.Empty.
		wave25Spawns [0] = new WaveSpawn ("EnemyPillager", string.Empty, 0, 1, 0, 0, true, 0);
		// This is also the only entry with a third argument of 1, shown in the header as the lower
		// bound of 1-5. Its fifth of 541 is the only one outside the 14 to 90 range used
		// elsewhere. Its second argument, EnemyPillager, matches the first argument of the entry
		// before it.
		wave25Spawns [1] = new WaveSpawn ("EnemyRaider", "EnemyPillager", 1, 5, 541, 0, false, 0);
		waves [25] = new Wave (wave25Spawns, 1200, 1, "", "", false);

		// Wave 27: 0-10 BANDIT(S) | 0-10 BANDIT(S) | 0-20 BANDIT(S) | 0-25 BANDIT(S)
		WaveSpawn[] wave26Spawns = new WaveSpawn[4];
		// Indexes 26 and 27 are identical row for row. The fifth falls 54, 45, 36, 27 as the
		// counts rise 10, 10, 20, 25, giving header upper bounds of 65 Bandits per wave, and every
		// sixth is 0. Only their Wave arguments differ: (0, 2) against (0, 0).
		wave26Spawns [0] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 10, 54, 0, false, 0);
		wave26Spawns [1] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 10, 45, 0, false, 0);
		wave26Spawns [2] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 20, 36, 0, false, 0);
		wave26Spawns [3] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 25, 27, 0, false, 0);
		waves [26] = new Wave (wave26Spawns, 0, 2, "", "", false);

		// Wave 28: 0-10 BANDIT(S) | 0-10 BANDIT(S) | 0-20 BANDIT(S) | 0-25 BANDIT(S)
		WaveSpawn[] wave27Spawns = new WaveSpawn[4];
		wave27Spawns [0] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 10, 54, 0, false, 0);
		wave27Spawns [1] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 10, 45, 0, false, 0);
		wave27Spawns [2] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 20, 36, 0, false, 0);
		wave27Spawns [3] = new WaveSpawn ("EnemyBandit", string.Empty, 0, 25, 27, 0, false, 0);
		waves [27] = new Wave (wave27Spawns, 0, 0, "", "", false);

		// Wave 29: 0-1 RAIDER | 0-1 RAIDER | 0-1 RAIDER | 0-10 WOLF | 0-1 RAIDER | 0-1 RAIDER | 0-10 WOLF | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 RAIDER | 0-1 RAIDER | 0-1 RAIDER | 0-20 WOLF
		WaveSpawn[] wave28Spawns = new WaveSpawn[15];
		// Index 28 groups single Raiders and Marauders around three EnemyWolf entries of 10, 10
		// and 20 units, each with fifth 18 and sixth 100.
		wave28Spawns [0] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1);
		wave28Spawns [1] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 40, true, 2);
		wave28Spawns [2] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 300, true, 0);
		wave28Spawns [3] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 10, 18, 100, false, 0);
		wave28Spawns [4] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1);
		wave28Spawns [5] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 300, true, 2);
		wave28Spawns [6] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 10, 18, 100, false, 0);
		wave28Spawns [7] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave28Spawns [8] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2);
		wave28Spawns [9] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave28Spawns [10] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2);
		wave28Spawns [11] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1);
		wave28Spawns [12] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 40, true, 2);
		wave28Spawns [13] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 300, true, 0);
		wave28Spawns [14] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 20, 18, 100, false, 0);
		waves [28] = new Wave (wave28Spawns, 1200, 1, "", "", false);

		// Wave 30: 0-0 RAIDER | 0-1 RAIDER | 0-10 WOLF | 0-1 RAIDER | 0-10 WOLF
		WaveSpawn[] wave29Spawns = new WaveSpawn[5];
		// Indexes 29 and 30 have identical spawn rows; only the third Wave argument differs, 0
		// here and 2 at index 30. Their leading 0-count entries pass true as the seventh argument.
		// Of the other 0-count leaders, only index 33's does.
		wave29Spawns [0] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 0, 0, 100, true, 1);
		wave29Spawns [1] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 400, true, 0);
		wave29Spawns [2] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 10, 18, 300, false, 0);
		wave29Spawns [3] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 400, true, 0);
		wave29Spawns [4] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 10, 18, 100, false, 0);
		waves [29] = new Wave (wave29Spawns, 0, 0, "", "", false);

		// Wave 31: 0-0 RAIDER | 0-1 RAIDER | 0-10 WOLF | 0-1 RAIDER | 0-10 WOLF
		WaveSpawn[] wave30Spawns = new WaveSpawn[5];
		wave30Spawns [0] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 0, 0, 100, true, 1);
		wave30Spawns [1] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 400, true, 0);
		wave30Spawns [2] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 10, 18, 300, false, 0);
		wave30Spawns [3] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 400, true, 0);
		wave30Spawns [4] = new WaveSpawn ("EnemyWolf", string.Empty, 0, 10, 18, 100, false, 0);
		waves [30] = new Wave (wave30Spawns, 0, 2, "", "", false);

		// Wave 32: 0-5 BRIGAND(S) | 0-1 PILLAGER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 RAIDER | 0-1 RAIDER | 0-1 RAIDER | 0-10 BRIGAND(S) | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 RAIDER | 0-1 RAIDER | 0-1 RAIDER | 0-1 PILLAGER | 0-1 PILLAGER | 0-20 BRIGAND(S) | 0-1 RAIDER | 0-1 RAIDER | 0-1 RAIDER | 0-1 RAIDER | 0-1 RAIDER | 0-1 RAIDER
		WaveSpawn[] wave31Spawns = new WaveSpawn[26];
		// Index 31 has 26 entries, second only to index 8. Three multi-unit Brigand entries of 5,
		// 10 and 20 split runs of single Pillagers, Marauders and Raiders.
		wave31Spawns [0] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 5, 36, 80, false, 0);
		wave31Spawns [1] = new WaveSpawn ("EnemyPillager", string.Empty, 0, 1, 0, 100, true, 0);
		wave31Spawns [2] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave31Spawns [3] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2);
		wave31Spawns [4] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave31Spawns [5] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2);
		wave31Spawns [6] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1);
		wave31Spawns [7] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 40, true, 2);
		wave31Spawns [8] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 300, true, 0);
		wave31Spawns [9] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 10, 36, 250, false, 0);
		wave31Spawns [10] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave31Spawns [11] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2);
		wave31Spawns [12] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave31Spawns [13] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2);
		wave31Spawns [14] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1);
		wave31Spawns [15] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 40, true, 2);
		wave31Spawns [16] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 150, true, 0);
		// Entries 17 and 18 reverse the usual pair order: the entry with last argument 2 comes
		// first with a sixth of 0, and the one with 1 follows with a sixth of 100.
		wave31Spawns [17] = new WaveSpawn ("EnemyPillager", string.Empty, 0, 1, 0, 0, true, 2);
		wave31Spawns [18] = new WaveSpawn ("EnemyPillager", string.Empty, 0, 1, 0, 100, true, 1);
		wave31Spawns [19] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 20, 36, 100, false, 0);
		wave31Spawns [20] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1);
		wave31Spawns [21] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 40, true, 2);
		wave31Spawns [22] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 40, true, 0);
		wave31Spawns [23] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1);
		wave31Spawns [24] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 40, true, 2);
		wave31Spawns [25] = new WaveSpawn ("EnemyRaider", string.Empty, 0, 1, 0, 100, true, 0);
		waves [31] = new Wave (wave31Spawns, 1000, 1, "", "", false);

		// Wave 33: 0-15 BRIGAND(S) | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-15 BRIGAND(S) | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-20 BRIGAND(S)
		WaveSpawn[] wave32Spawns = new WaveSpawn[9];
		// Index 32 alternates Brigand blocks of 15, 15 and 20 units, each with a sixth of 300,
		// with two runs of three Marauders. In each run the last arguments go 1, 2, 0 and the
		// sixths go 0, 40, 40.
		wave32Spawns [0] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 15, 36, 300, false, 0);
		wave32Spawns [1] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave32Spawns [2] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2);
		wave32Spawns [3] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 0);
		wave32Spawns [4] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 15, 36, 300, false, 0);
		wave32Spawns [5] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave32Spawns [6] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2);
		wave32Spawns [7] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 0);
		wave32Spawns [8] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 20, 36, 300, false, 0);
		waves [32] = new Wave (wave32Spawns, 0, 2, "", "", false);

		// Wave 34: 0-0 PILLAGER | 0-1 PILLAGER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-1 MARAUDER | 0-20 BRIGAND(S)
		WaveSpawn[] wave33Spawns = new WaveSpawn[7];
		// The last wave, index 33, opens with a 0-count Pillager and a single Pillager, then two
		// Marauder pairs and a closing 20-unit Brigand entry. Its Wave arguments (0, 0) fit the
		// pairing rule that a third argument other than 1 has a second of 0.
		wave33Spawns [0] = new WaveSpawn ("EnemyPillager", string.Empty, 0, 0, 0, 120, true, 0);
		wave33Spawns [1] = new WaveSpawn ("EnemyPillager", string.Empty, 0, 1, 0, 80, true, 0);
		wave33Spawns [2] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave33Spawns [3] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2);
		wave33Spawns [4] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1);
		wave33Spawns [5] = new WaveSpawn ("EnemyMarauder", string.Empty, 0, 1, 0, 200, true, 2);
		wave33Spawns [6] = new WaveSpawn ("EnemyBrigand", string.Empty, 0, 20, 36, 200, false, 0);
		waves [33] = new Wave (wave33Spawns, 0, 0, "", "", false);
    }

}
