/*
 * Configures one stage of a wave-defence game. It sets the terrain, the defend point and three
 * sets of flag positions, and it forwards pause and unpause to an attached LavaSpawn component. It
 * loads the scenes on either side of this stage and sets up each of three play modes. Each mode
 * loader follows the same order: GameSettings.LoadLevelSettings(5) first, then the wave table,
 * then the tower table, then lives, gold and hero permission. These results land in inherited
 * fields (waves, unlockedTowers, currentLives, currentGold, flagsPositions and others) that the
 * StageBase code reads afterward.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class Stage11 : StageBase
{
	#region Constructors and InitCustom
    /// <summary>
    /// Adds no setup of its own; all per-stage values are assigned in InitCustom and the mode
    /// loaders rather than here.
    /// </summary>
    public Stage11()
        : base()
    {
    }

	/// <summary>
	/// Sets the fixed, mode-independent stage properties; the same values apply whichever of the
	/// three modes is loaded afterward.
	/// </summary>
	protected override void InitCustom()
    {
        // This stage has no tunnels, so any inherited logic keyed on hasTunnels takes its
        // non-tunnel path.
        hasTunnels = false;
        terrain = terrainType.WASTELAND;
        // The defend point is a 2D position, unlike the 3D flag positions below, so it carries no
        // depth value.
        defendPoint = new Vector2(-10f, 438f);
    }
	#endregion

	#region Overriden Methods
	/// <summary>
	/// Forwards the pause to the LavaSpawn component on the same GameObject. GetComponent returns
	/// null when the component is missing, so the stage object must carry a LavaSpawn or this call
	/// throws.
	/// </summary>
	protected override void PauseCustom()
	{
		// GetComponent is looked up on every call rather than cached, so adding or replacing the
		// component at runtime is picked up here.
		GetComponent<LavaSpawn>().Pause();
	}

	/// <summary>
	/// Mirror of PauseCustom; it needs the same LavaSpawn component on this GameObject.
	/// </summary>
	protected override void UnpauseCustom()
	{
		GetComponent<LavaSpawn>().Unpause();
	}
	#endregion

	/// <summary>
	/// Fills three jagged tables of flag positions, one per layout variant. Each table has three
	/// groups, indexed 0 to 2. Every position uses the same z of -895. The two smaller tables hold
	/// a copy of the first entry of each default group. Keep the group count and order aligned
	/// across all three tables, because group i in one table corresponds to group i in the others.
	/// </summary>
	protected override void LoadFlagPositions()
    {
        // The default table gives each of the three groups two positions. For example, group 0
        // holds (-159, -407) and (-222, -612).
        flagsPositions = new Vector3[3][];

        // Each inner array must be allocated before its elements are set. Assigning into
        // flagsPositions[0][0] without this line would throw a NullReferenceException.
        flagsPositions[0] = new Vector3[2];
        flagsPositions[0][0] = new Vector3(-159f, -407f, -895f);
        flagsPositions[0][1] = new Vector3(-222f, -612f, -895f);
        flagsPositions[1] = new Vector3[2];
        flagsPositions[1][0] = new Vector3(148f, -407f, -895f);
        flagsPositions[1][1] = new Vector3(209f, -603f, -895f);
        flagsPositions[2] = new Vector3[2];
        flagsPositions[2][0] = new Vector3(-35f, 474f, -895f);
        flagsPositions[2][1] = new Vector3(-35f, 634f, -895f);

        // flagsPositions43 keeps only one position per group, equal to element 0 of the matching
        // default group. For example, group 2 is (-35, 474) in both tables.
        flagsPositions43 = new Vector3[3][];

        flagsPositions43[0] = new Vector3[1];
        flagsPositions43[0][0] = new Vector3(-159f, -407f, -895f);
        flagsPositions43[1] = new Vector3[1];
        flagsPositions43[1][0] = new Vector3(148f, -407f, -895f);
        flagsPositions43[2] = new Vector3[1];
        flagsPositions43[2][0] = new Vector3(-35f, 474f, -895f);

        // flagsPositions1610 is identical to flagsPositions43 entry for entry. Editing one without
        // the other makes the two variants diverge.
        flagsPositions1610 = new Vector3[3][];
        flagsPositions1610[0] = new Vector3[1];
        flagsPositions1610[0][0] = new Vector3(-159f, -407f, -895f);
        flagsPositions1610[1] = new Vector3[1];
        flagsPositions1610[1][0] = new Vector3(148f, -407f, -895f);
        flagsPositions1610[2] = new Vector3[1];
        flagsPositions1610[2][0] = new Vector3(-35f, 474f, -895f);
    }

	#region Level Change Methods
	/// <summary>
	/// Goes back by loading the scene named Stage10. The name must match a scene included in the
	/// build, or Unity fails to load it.
	/// </summary>
	protected override void LoadPreviousLevel()
    {
        // Loading a scene this way unloads the current one, so nothing in this stage runs after it
        // unless it is marked to persist.
        Application.LoadLevel("Stage10");
    }

    /// <summary>
    /// Goes forward by loading the scene named Stage12; the same build-inclusion rule applies as
    /// for the previous-level call.
    /// </summary>
    protected override void LoadNextLevel()
    {
        Application.LoadLevel("Stage12");
    }
	#endregion

	#region Campaign Mode
	/// <summary>
	/// Campaign setup. It loads level settings with index 5, builds the 36-wave table and the tower
	/// table, and then sets 20 lives and 1300 gold. Unlike the heroic and iron loaders, it leaves
	/// maxUpgradeLevel at whatever value it already holds.
	/// </summary>
	protected override void LoadCampaignMode()
    {
        // Runs before the waves and towers are loaded, so anything these methods assign afterward
        // is not overwritten by the settings load.
        GameSettings.LoadLevelSettings(5);
        // Waves are loaded before towers; neither table reads the other here, so their order only
        // matters to code outside this method.
        LoadCampaignWaves();
        LoadCampaignTowers();
        // Lives and gold are plain assignments after the loaders, so they replace any values set
        // earlier in the call.
        currentLives = 20;
        currentGold = 1300;
        canUseHeroes = true;
    }

    /// <summary>
    /// Builds the campaign wave table. Each Wave takes an array of WaveSpawn entries plus five more
    /// arguments: two ints, two strings and a bool. Each WaveSpawn takes an enemy type name, a
    /// string, and six more values, with a bool in seventh place and an int last. The array is
    /// sized to exactly 36 and every index from 0 to 35 is assigned, so an added wave needs the
    /// size raised to match.
    /// </summary>
    protected override void LoadCampaignWaves()
    {
        // The size must equal the highest index used plus one. Writing waves[36] here would throw
        // IndexOutOfRangeException.
        waves = new Wave[36];
        // Most waves follow a paired layout. An even index has a nonzero first int and 0 for the
        // second, and the next odd index has 0 and 1. Wave 0 (800, 0) and wave 1 (0, 1) show it.
        // The exceptions are wave 17 (1500, 1), wave 32 (1000, 1) and wave 33 (0, 0).
        waves[0] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemon", String.Empty, 0, 2, 18, 200, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 2, 18, 200, false, 0) }, 800, 0, String.Empty, String.Empty, false);
        waves[1] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyBrigand", String.Empty, 0, 3, 36, 210, false, 0), new WaveSpawn("EnemyBrigand", String.Empty, 0, 3, 36, 210, false, 0) }, 0, 1, String.Empty, String.Empty, false);
        waves[2] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemon", String.Empty, 0, 3, 18, 270, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 2, 18, 270, false, 0) }, 1200, 0, String.Empty, String.Empty, false);
        waves[3] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyBrigand", String.Empty, 0, 4, 36, 250, false, 0), new WaveSpawn("EnemyBrigand", String.Empty, 0, 4, 36, 250, false, 0) }, 0, 1, String.Empty, String.Empty, false);
        // One of only two campaign waves, with wave 14, whose second string is set ("38" here).
        // The final bool is true. In both tables, that bool is true on exactly those waves that
        // include EnemyDemonImp or EnemyGargoyle spawns: campaign waves 4, 5, 18, 19, 22, 28 and
        // 29, and heroic waves 8 and 9.
        waves[4] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemonImp", String.Empty, 0, 1, 72, 200, false, 0), new WaveSpawn("EnemyGargoyle", String.Empty, 0, 3, 72, 200, false, 0) }, 1200, 0, String.Empty, "38", true);
        waves[5] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemonImp", String.Empty, 0, 1, 72, 200, false, 0), new WaveSpawn("EnemyGargoyle", String.Empty, 0, 3, 72, 200, false, 0) }, 0, 1, String.Empty, String.Empty, true);
        waves[6] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyWolfSmall", String.Empty, 0, 6, 18, 150, false, 0), new WaveSpawn("EnemyWolfSmall", String.Empty, 0, 6, 18, 150, false, 0), new WaveSpawn("EnemyWolfSmall", String.Empty, 0, 6, 18, 150, false, 0), new WaveSpawn("EnemyWolf", String.Empty, 0, 3, 18, 150, false, 0) }, 1200, 0, String.Empty, String.Empty, false);
        waves[7] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyWolfSmall", String.Empty, 0, 6, 18, 150, false, 0), new WaveSpawn("EnemyWolfSmall", String.Empty, 0, 6, 18, 150, false, 0), new WaveSpawn("EnemyWolfSmall", String.Empty, 0, 6, 18, 150, false, 0), new WaveSpawn("EnemyWolf", String.Empty, 0, 3, 18, 150, false, 0) }, 0, 1, String.Empty, String.Empty, false);
        waves[8] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemon", String.Empty, 0, 3, 54, 150, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 3, 54, 150, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 3, 54, 150, false, 0) }, 1200, 0, String.Empty, String.Empty, false);
        waves[9] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 3, 54, 150, false, 0), new WaveSpawn("EnemyShadowArcher", String.Empty, 0, 3, 72, 150, false, 0), new WaveSpawn("EnemyBrigand", String.Empty, 0, 3, 54, 150, false, 0) }, 0, 1, String.Empty, String.Empty, false);
        waves[10] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemon", String.Empty, 0, 4, 54, 200, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 3, 54, 200, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 4, 54, 200, false, 0) }, 1200, 0, String.Empty, String.Empty, false);
        waves[11] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 4, 54, 200, false, 0), new WaveSpawn("EnemyShadowArcher", String.Empty, 0, 3, 72, 150, false, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 4, 54, 150, false, 0) }, 0, 1, String.Empty, String.Empty, false);
        waves[12] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemonMage", String.Empty, 0, 1, 54, 150, true, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 4, 54, 150, false, 0) }, 1200, 0, String.Empty, String.Empty, false);
        waves[13] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemySlayer", String.Empty, 0, 1, 72, 150, true, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 4, 54, 150, false, 0) }, 0, 1, String.Empty, String.Empty, false);
        // A single-spawn wave with a larger first int of 2000, and the second wave in the table to
        // set a second string ("40").
        waves[14] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 54, 150, false, 0) }, 2000, 0, String.Empty, "40", false);
        waves[15] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 54, 150, false, 0) }, 0, 1, String.Empty, String.Empty, false);
        waves[16] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemonMage", String.Empty, 0, 1, 54, 150, true, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 4, 54, 150, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 4, 54, 150, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 4, 54, 150, false, 0) }, 1600, 0, String.Empty, String.Empty, false);
        // One of the exceptions to the even/odd layout: an odd index whose first int is nonzero
        // (1500) while its second int is still 1.
        waves[17] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemySlayer", String.Empty, 0, 1, 72, 150, true, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 4, 54, 150, false, 0), new WaveSpawn("EnemyShadowArcher", String.Empty, 0, 6, 54, 150, false, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 4, 54, 150, false, 0) }, 1500, 1, String.Empty, String.Empty, false);
        // Spawns with differing seventh-place values can be mixed in one wave. Here the imps use
        // 80 and the gargoyles 40, and the three imp/gargoyle pairs repeat identically.
        waves[18] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemonImp", String.Empty, 0, 2, 72, 80, false, 0), new WaveSpawn("EnemyGargoyle", String.Empty, 0, 3, 72, 40, false, 0), new WaveSpawn("EnemyDemonImp", String.Empty, 0, 2, 72, 80, false, 0), new WaveSpawn("EnemyGargoyle", String.Empty, 0, 3, 72, 40, false, 0), new WaveSpawn("EnemyDemonImp", String.Empty, 0, 2, 72, 80, false, 0), new WaveSpawn("EnemyGargoyle", String.Empty, 0, 3, 72, 40, false, 0) }, 2000, 0, String.Empty, String.Empty, true);
        waves[19] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemonImp", String.Empty, 0, 2, 72, 80, false, 0), new WaveSpawn("EnemyGargoyle", String.Empty, 0, 3, 72, 40, false, 0), new WaveSpawn("EnemyDemonImp", String.Empty, 0, 2, 72, 80, false, 0), new WaveSpawn("EnemyGargoyle", String.Empty, 0, 3, 72, 40, false, 0), new WaveSpawn("EnemyDemonImp", String.Empty, 0, 2, 72, 80, false, 0), new WaveSpawn("EnemyGargoyle", String.Empty, 0, 3, 72, 40, false, 0) }, 0, 1, String.Empty, String.Empty, true);
        waves[20] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyWolfSmall", String.Empty, 0, 12, 9, 100, false, 0), new WaveSpawn("EnemyWolf", String.Empty, 0, 4, 18, 100, false, 0), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 2, 90, 150, false, 0) }, 1200, 0, String.Empty, String.Empty, false);
        // The first campaign wave where a WaveSpawn's last int is nonzero: the two EnemyMarauder
        // entries use 1 and 2, and their fifth and sixth values are both 0. Every other campaign
        // spawn ends in 0.
        waves[21] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyMarauder", String.Empty, 0, 1, 0, 0, true, 1), new WaveSpawn("EnemyMarauder", String.Empty, 0, 1, 0, 0, true, 2), new WaveSpawn("EnemySlayer", String.Empty, 0, 1, 72, 150, true, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 6, 54, 150, false, 0), new WaveSpawn("EnemyShadowArcher", String.Empty, 0, 8, 54, 150, false, 0) }, 0, 1, String.Empty, String.Empty, false);
        waves[22] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemonMage", String.Empty, 0, 1, 54, 150, true, 0), new WaveSpawn("EnemyDemonWolf", String.Empty, 0, 3, 36, 200, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 5, 54, 150, false, 0), new WaveSpawn("EnemyDemonMage", String.Empty, 0, 1, 54, 150, true, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 5, 54, 150, false, 0), new WaveSpawn("EnemyDemonImp", String.Empty, 0, 3, 144, 150, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 5, 54, 150, false, 0) }, 1600, 0, String.Empty, String.Empty, true);
        waves[23] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyNecromancer", String.Empty, 0, 2, 54, 150, false, 0) }, 0, 1, String.Empty, String.Empty, false);
        waves[24] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemon", String.Empty, 0, 5, 36, 150, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 5, 36, 150, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 5, 36, 150, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 5, 36, 150, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 5, 36, 150, false, 0) }, 2000, 0, String.Empty, String.Empty, false);
        waves[25] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 5, 54, 150, false, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 5, 54, 150, false, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 5, 54, 150, false, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 5, 54, 150, false, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 5, 54, 150, false, 0) }, 0, 1, String.Empty, String.Empty, false);
        waves[26] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemonWolf", String.Empty, 0, 4, 36, 150, false, 0), new WaveSpawn("EnemyDemonWolf", String.Empty, 0, 4, 36, 150, false, 0), new WaveSpawn("EnemyDemonWolf", String.Empty, 0, 4, 36, 150, false, 0) }, 2000, 0, String.Empty, String.Empty, false);
        waves[27] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemySlayer", String.Empty, 0, 1, 90, 150, false, 0), new WaveSpawn("EnemyShadowArcher", String.Empty, 0, 6, 54, 150, false, 0), new WaveSpawn("EnemySlayer", String.Empty, 0, 1, 90, 150, false, 0), new WaveSpawn("EnemyShadowArcher", String.Empty, 0, 6, 54, 150, false, 0), new WaveSpawn("EnemySlayer", String.Empty, 0, 1, 90, 150, false, 0), new WaveSpawn("EnemyShadowArcher", String.Empty, 0, 6, 54, 150, false, 0) }, 0, 1, String.Empty, String.Empty, false);
        waves[28] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemonImp", String.Empty, 0, 10, 144, 150, false, 0) }, 2000, 0, String.Empty, String.Empty, true);
        waves[29] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemonImp", String.Empty, 0, 10, 144, 150, false, 0) }, 0, 1, String.Empty, String.Empty, true);
        waves[30] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemonMage", String.Empty, 0, 1, 54, 50, true, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 6, 54, 150, false, 0), new WaveSpawn("EnemyDemonMage", String.Empty, 0, 1, 54, 50, true, 0), new WaveSpawn("EnemyDemonWolf", String.Empty, 0, 4, 54, 150, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 6, 54, 150, false, 0), new WaveSpawn("EnemyDemonWolf", String.Empty, 0, 4, 54, 150, false, 0), new WaveSpawn("EnemyDemonWolf", String.Empty, 0, 4, 54, 150, false, 0) }, 1000, 0, String.Empty, String.Empty, false);
        waves[31] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemySlayer", String.Empty, 0, 2, 126, 150, true, 0), new WaveSpawn("EnemyShadowArcher", String.Empty, 0, 6, 54, 150, false, 0), new WaveSpawn("EnemySlayer", String.Empty, 0, 2, 126, 150, true, 0), new WaveSpawn("EnemyShadowArcher", String.Empty, 0, 6, 54, 150, false, 0), new WaveSpawn("EnemyBandit", String.Empty, 0, 20, 18, 150, false, 0) }, 0, 1, String.Empty, String.Empty, false);
        // Breaks the even/odd layout with an even index that has second int 1. It also shows that
        // the same enemy type (EnemyNecromancer) can appear twice in one wave with different
        // fourth values, 1 and 2.
        waves[32] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemySpider", String.Empty, 0, 2, 36, 50, false, 0), new WaveSpawn("EnemySpiderSmall", String.Empty, 0, 6, 36, 50, false, 0), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 90, 150, true, 0), new WaveSpawn("EnemySpider", String.Empty, 0, 2, 36, 50, false, 0), new WaveSpawn("EnemySpiderSmall", String.Empty, 0, 6, 36, 50, false, 0), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 2, 90, 150, true, 0) }, 1000, 1, String.Empty, String.Empty, false);
        // The last odd-indexed campaign wave and the only one with a second int of 0, differing
        // from the usual 0, 1 pairing.
        waves[33] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 4, 72, 100, false, 0), new WaveSpawn("EnemySlayer", String.Empty, 0, 1, 72, 100, false, 0), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 90, 150, true, 0), new WaveSpawn("EnemyBrigand", String.Empty, 0, 10, 36, 150, false, 0), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 2, 90, 150, true, 0) }, 0, 0, String.Empty, String.Empty, false);
        waves[34] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemon", String.Empty, 0, 8, 54, 150, false, 0), new WaveSpawn("EnemyLavaElemental", String.Empty, 0, 1, 180, 150, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 8, 54, 150, false, 0), new WaveSpawn("EnemyLavaElemental", String.Empty, 0, 1, 180, 50, false, 0), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 90, 150, true, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 8, 54, 150, false, 0), new WaveSpawn("EnemyLavaElemental", String.Empty, 0, 1, 180, 150, false, 0) }, 3000, 0, String.Empty, String.Empty, false);
        waves[35] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 8, 54, 150, false, 0), new WaveSpawn("EnemyLavaElemental", String.Empty, 0, 1, 180, 150, false, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 8, 54, 150, false, 0), new WaveSpawn("EnemyLavaElemental", String.Empty, 0, 1, 180, 50, false, 0), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 90, 150, true, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 8, 54, 150, false, 0), new WaveSpawn("EnemyLavaElemental", String.Empty, 0, 1, 180, 150, false, 0) }, 0, 1, String.Empty, String.Empty, false);
    }

    /// <summary>
    /// Builds the campaign tower table from 20 names, all set to true. Dictionary.Add throws
    /// ArgumentException on a duplicate key, so adding a name already present here makes loading
    /// fail rather than overwrite.
    /// </summary>
    protected override void LoadCampaignTowers()
    {
        // A fresh dictionary replaces any earlier table, so towers unlocked by a previous mode
        // load do not carry over.
        unlockedTowers = new Dictionary<String, bool>();
        // The trailing numbers count entries 0 to 19 in insertion order. They are not stored
        // anywhere, so code reading the table goes by the string key alone.
        unlockedTowers.Add("ArcherLvl1", true);		//0
        unlockedTowers.Add("ArcherLvl2", true);		//1
        unlockedTowers.Add("ArcherLvl3", true);		//2
        unlockedTowers.Add("ArcherRanger", true);		//3
        unlockedTowers.Add("ArcherMusketeer", true);	//4
        unlockedTowers.Add("ArtilleryLvl1", true);		//5
        unlockedTowers.Add("ArtilleryLvl2", true);		//6
        unlockedTowers.Add("ArtilleryLvl3", true);		//7
        unlockedTowers.Add("ArtilleryBFG", true);		//8
        unlockedTowers.Add("ArtilleryTesla", true);	//9
        unlockedTowers.Add("BarrackLvl1", true);		//10
        unlockedTowers.Add("BarrackLvl2", true);		//11
        unlockedTowers.Add("BarrackLvl3", true);		//12
        unlockedTowers.Add("BarrackHolyOrder", true);	//13
        unlockedTowers.Add("BarrackBarbarian", true);	//14
        unlockedTowers.Add("MageLvl1", true);			//15
        unlockedTowers.Add("MageLvl2", true);			//16
        unlockedTowers.Add("MageLvl3", true);			//17
        unlockedTowers.Add("MageArcane", true);		//18
        unlockedTowers.Add("MageSorcerer", true);		//19
    }
	#endregion

	#region Heroic Mode
	/// <summary>
	/// Heroic setup. It uses the same level-settings index 5 as campaign, caps maxUpgradeLevel at
	/// 5, and loads the 12-wave heroic table and the heroic tower table. It starts with only 1 life
	/// and 2100 gold.
	/// </summary>
	protected override void LoadHeroicMode()
    {
        GameSettings.LoadLevelSettings(5);
        // Set before the waves and towers load, unlike the campaign path, which never assigns this
        // field.
        maxUpgradeLevel = 5;
        LoadHeroicWaves();
        LoadHeroicTowers();
        // With a single life, whatever inherited logic reduces lives ends the run after the first
        // deduction.
        currentLives = 1;
        currentGold = 2100;
        canUseHeroes = true;
    }

    /// <summary>
    /// Builds the 12-wave heroic table. These Wave calls pass four arguments after the spawn array
    /// (two ints and a bool), with no strings. That is a different constructor overload from the
    /// six-argument campaign form. Indices 0 to 11 are all filled, and every heroic wave keeps the
    /// strict even/odd layout: (nonzero, 0) at even indices and (0, 1) at odd ones.
    /// </summary>
    protected override void LoadHeroicWaves()
    {
        // As in the campaign table, the size must match the highest index plus one.
        waves = new Wave[12];
        // Three EnemyDemon spawns with identical counts but falling fifth values of 108, 90 and
        // 72, so the three entries differ only in that field.
        waves[0] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemon", String.Empty, 0, 6, 108, 150, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 6, 90, 150, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 6, 72, 150, false, 0) }, 800, 0, false);
        waves[1] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyBandit", String.Empty, 0, 10, 45, 150, false, 0), new WaveSpawn("EnemyBrigand", String.Empty, 0, 7, 72, 150, false, 0), new WaveSpawn("EnemyBrigand", String.Empty, 0, 8, 63, 150, false, 0), new WaveSpawn("EnemyBrigand", String.Empty, 0, 10, 54, 200, false, 0) }, 0, 1, false);
        waves[2] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyWolf", String.Empty, 0, 4, 54, 100, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 10, 108, 150, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 10, 90, 150, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 6, 81, 150, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 7, 72, 150, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 7, 63, 150, false, 0) }, 800, 0, false);
        waves[3] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyWolf", String.Empty, 0, 4, 54, 100, false, 0), new WaveSpawn("EnemyBrigand", String.Empty, 0, 12, 90, 100, false, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 3, 54, 125, false, 0), new WaveSpawn("EnemyBrigand", String.Empty, 0, 6, 72, 125, false, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 4, 54, 150, false, 0), new WaveSpawn("EnemyBrigand", String.Empty, 0, 6, 63, 150, false, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 4, 54, 150, false, 0), new WaveSpawn("EnemyBrigand", String.Empty, 0, 12, 54, 150, false, 0) }, 0, 1, false);
        // Mixes spawns whose last int is 0, 1 and 2. Several have 0 for the fifth value, and some
        // have 0 for the sixth value as well. WaveSpawn must therefore accept zeros in both
        // places.
        waves[4] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemonWolf", String.Empty, 0, 5, 90, 100, true, 1), new WaveSpawn("EnemyDemonMage", String.Empty, 0, 1, 72, 80, true, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 1, 0, 0, true, 1), new WaveSpawn("EnemyDemon", String.Empty, 0, 1, 0, 200, true, 2), new WaveSpawn("EnemyDemon", String.Empty, 0, 10, 72, 200, false, 0), new WaveSpawn("EnemyDemonMage", String.Empty, 0, 1, 72, 80, true, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 1, 0, 0, true, 1), new WaveSpawn("EnemyDemon", String.Empty, 0, 1, 0, 200, true, 2), new WaveSpawn("EnemyDemon", String.Empty, 0, 10, 72, 200, false, 0) }, 800, 0, false);
        waves[5] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyWolf", String.Empty, 0, 8, 54, 100, true, 0), new WaveSpawn("EnemySlayer", String.Empty, 0, 1, 72, 80, true, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 1, 0, 0, true, 1), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 1, 0, 200, true, 2), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 10, 72, 200, false, 0), new WaveSpawn("EnemySlayer", String.Empty, 0, 1, 72, 80, true, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 1, 0, 0, true, 1), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 1, 0, 200, true, 2), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 10, 72, 200, false, 0) }, 0, 1, false);
        waves[6] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 0, 100, true, 0), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 0, 0, true, 2), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 0, 300, true, 1), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 0, 100, true, 0) }, 1600, 0, false);
        waves[7] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 0, 100, true, 0), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 0, 0, true, 2), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 0, 300, true, 1), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 0, 100, true, 0) }, 0, 1, false);
        // An even wave with the final bool set to true. It includes EnemyGargoyle and
        // EnemyDemonImp spawns, matching the pattern noted for the campaign table. Waves 8 and 9
        // are identical apart from their int pair.
        waves[8] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyGargoyle", String.Empty, 0, 16, 36, 50, false, 0), new WaveSpawn("EnemyDemonImp", String.Empty, 0, 6, 144, 0, false, 0), new WaveSpawn("EnemyLavaElemental", String.Empty, 0, 1, 0, 0, true, 0), new WaveSpawn("EnemyWolf", String.Empty, 0, 10, 54, 350, true, 0), new WaveSpawn("EnemyLavaElemental", String.Empty, 0, 1, 0, 0, true, 1), new WaveSpawn("EnemyLavaElemental", String.Empty, 0, 1, 0, 300, true, 2), new WaveSpawn("EnemyWolf", String.Empty, 0, 10, 54, 300, true, 0) }, 2000, 0, true);
        waves[9] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyGargoyle", String.Empty, 0, 16, 36, 50, false, 0), new WaveSpawn("EnemyDemonImp", String.Empty, 0, 6, 144, 0, false, 0), new WaveSpawn("EnemyLavaElemental", String.Empty, 0, 1, 0, 0, true, 0), new WaveSpawn("EnemyWolf", String.Empty, 0, 10, 54, 350, true, 0), new WaveSpawn("EnemyLavaElemental", String.Empty, 0, 1, 0, 0, true, 1), new WaveSpawn("EnemyLavaElemental", String.Empty, 0, 1, 0, 300, true, 2), new WaveSpawn("EnemyWolf", String.Empty, 0, 10, 54, 300, true, 0) }, 0, 1, true);
        // The largest heroic wave with 11 spawn entries, ending in three single EnemyNecromancer
        // spawns whose last ints are 0, 2 and 1.
        waves[10] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemyDemonMage", String.Empty, 0, 1, 108, 100, true, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 5, 54, 200, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 5, 54, 200, false, 0), new WaveSpawn("EnemyDemonMage", String.Empty, 0, 1, 108, 100, true, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 5, 54, 200, false, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 5, 54, 200, false, 0), new WaveSpawn("EnemyDemonMage", String.Empty, 0, 1, 108, 100, true, 0), new WaveSpawn("EnemyDemon", String.Empty, 0, 15, 54, 200, false, 0), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 0, 50, true, 0), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 0, 0, true, 2), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 0, 0, true, 1) }, 2000, 0, false);
        waves[11] = new Wave(new WaveSpawn[] { new WaveSpawn("EnemySlayer", String.Empty, 0, 2, 108, 100, true, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 5, 54, 200, false, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 5, 54, 200, false, 0), new WaveSpawn("EnemySlayer", String.Empty, 0, 2, 108, 100, true, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 5, 54, 200, false, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 5, 54, 200, false, 0), new WaveSpawn("EnemySlayer", String.Empty, 0, 1, 108, 100, true, 0), new WaveSpawn("EnemyDarkKnight", String.Empty, 0, 15, 54, 200, false, 0), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 0, 50, true, 0), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 0, 0, true, 2), new WaveSpawn("EnemyNecromancer", String.Empty, 0, 1, 0, 0, true, 1) }, 0, 1, false);
    }

    /// <summary>
    /// Heroic tower table: the same 20 names as campaign, all true, without the index comments.
    /// Changing one table does not change the other, so both must be edited to keep them in step.
    /// </summary>
    protected override void LoadHeroicTowers()
    {
        // Replaces any earlier table, so switching modes never merges unlock sets.
        unlockedTowers = new Dictionary<String, bool>();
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
	#endregion

	#region Iron Mode
	/// <summary>
	/// Iron setup. It follows the heroic order, with settings index 5, upgrade cap 5, waves and
	/// then towers, and 1 life, but starts with 2600 gold. The wave and tower tables come from
	/// LoadIronWaves and LoadIronTowers rather than the methods shown in this class.
	/// </summary>
	protected override void LoadIronMode()
    {
        GameSettings.LoadLevelSettings(5);
        maxUpgradeLevel = 5;
        // Because the waves and towers load before lives and gold are set, those two methods
        // cannot rely on currentLives or currentGold already holding the iron-mode values.
        LoadIronWaves();
        LoadIronTowers();
        currentLives = 1;
        // The highest starting gold of the three modes: 1300 in campaign, 2100 in heroic and 2600
        // here.
        currentGold = 2600;
        canUseHeroes = true;
    }
	#endregion
}
