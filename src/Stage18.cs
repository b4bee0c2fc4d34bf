/*
 * Supplies the fixed data for one stage: terrain kind, a defend point, ice and tunnel tables, flag
 * positions, the names of the neighbouring scenes, and the campaign waves, lives and gold. Each
 * method overrides a StageBase hook. Apart from loading scenes and reading the screen size, they
 * only assign inherited fields or call one another. InitCustom sets the terrain and two flags,
 * then fills the ice and tunnel tables through LoadIce and LoadTunnels. LoadCampaignMode loads
 * level settings, builds waves and towers, and then fixes lives, gold and hero use. Where data has
 * screen-shape variants, those variants differ at most in their fourth entry.
 */
using Steamworks;
using UnityEngine;

public partial class Stage18 : StageBase
{
    #region Public functions

    /// <summary>
    /// Parameterless constructor with an empty body. Every stage value in this class is assigned by
    /// the override methods below, not at construction.
    /// </summary>
    public Stage18() { }

    #endregion

    #region Inherited functions

    /// <summary>
    /// Sets the stage-wide values and then fills the ice and tunnel tables. The two flags are set
    /// before LoadIce and LoadTunnels run, so when this method returns, each flag set true has a
    /// filled table beside it. Dropping a flag or one of the load calls would leave the flag and
    /// its table out of step within this stage.
    /// </summary>
    protected override void InitCustom()
    {
        // Selects terrainType.ICE for this stage before any of the tables below are built.
        terrain = terrainType.ICE;

        // A single fixed point with no screen-shape variant, unlike the ice table and the flag
        // positions. Every display gets (-660, -68).
        defendPoint = new Vector2(-660.0f, -68.0f);

        // Both flags are set true because this stage goes on to fill both the ice table and the
        // tunnel table in the two calls just below.
        hasIce = true;
        hasTunnels = true;

        // LoadIce reads Screen.width and Screen.height at the moment of this call. The ice table
        // therefore reflects the screen shape when InitCustom runs, and nothing shown here
        // rebuilds it if the window size changes later.
        LoadIce();
        // Fills tunnels with four fixed rows. Its own code does not depend on screen size or on
        // anything LoadIce sets, so its place after LoadIce is not required by it.
        LoadTunnels();
    }

    /// <summary>
    /// Builds a four-row ice table whose last row depends on the screen shape. The width-to-height
    /// ratio is compared with 1.33333 using a tolerance of 0.1. For 1024x768 the ratio is 1.333, a
    /// difference of about 0, so the first branch runs. For 1280x1024 it is 1.25, a difference of
    /// 0.083, still the first branch. For 1920x1080 it is 1.778, a difference of 0.444, so the else
    /// branch runs.
    /// </summary>
    protected override void LoadIce()
    {
        // A jagged array of four rows. Both branches below give every row its own three-element
        // array, so no row is null once the method returns.
        ice = new int[4][];
        // Both operands are cast to float before dividing. Integer division would give 1 for both
        // 1920x1080 and 1024x768, a difference of 0.333 from 1.33333, and both would fall into the
        // else branch. With a height of zero, the float division yields infinity or NaN. The
        // comparison below is then false, so the else branch is taken and no exception is thrown.
        float ratio = (float)Screen.width / (float)Screen.height;
        // A tolerance test is used rather than equality, since real resolutions rarely give
        // exactly 1.33333. Any ratio strictly between about 1.233 and 1.433 takes this branch.
        if (Mathf.Abs(ratio - 1.33333f) < 0.1f)
        {
            // Rows 0 to 2 are identical in both branches, and only row 3 changes with the screen
            // shape. Any edit to rows 0 to 2 must be made in both branches to keep them matching.
            ice[0] = new int[] { 1, 214, 251 };
            ice[1] = new int[] { 1, 220, 258 };
            ice[2] = new int[] { 1, 85, 144 };
            // Row 3 for ratios near 1.33333. The else branch uses { 1, 76, 143 } for the same row.
            ice[3] = new int[] { 1, 45, 119 };
        }
        else
        {
            // Copy of the first branch's rows 0 to 2. This branch covers every ratio outside the
            // tolerance band, including 16:9 (1.778) and 16:10 (1.6, a difference of 0.267).
            ice[0] = new int[] { 1, 214, 251 };
            ice[1] = new int[] { 1, 220, 258 };
            ice[2] = new int[] { 1, 85, 144 };
            // The only row that differs from the first branch, which uses { 1, 45, 119 } here.
            ice[3] = new int[] { 1, 76, 143 };
        }
    }

    /// <summary>
    /// Builds a four-row tunnel table of six-element rows, independent of screen size. Only row 1
    /// holds non-zero values. Rows 0, 2 and 3 are filled with zeros rather than left null, so every
    /// row can be indexed at the same six positions.
    /// </summary>
    protected override void LoadTunnels()
    {
        // Four rows, the same count as the ice table and the flag-position groups in this stage.
        tunnels = new int[4][];
        tunnels[0] = new int[] { 0, 0, 0, 0, 0, 0 };
        // The only populated row. Its four middle values rise in order (80, 98, 163, 177), and its
        // last entry is zero like the zero-filled rows.
        tunnels[1] = new int[] { 1, 80, 98, 163, 177, 0 };
        tunnels[2] = new int[] { 0, 0, 0, 0, 0, 0 };
        tunnels[3] = new int[] { 0, 0, 0, 0, 0, 0 };
    }

    /// <summary>
    /// Fills three parallel flag-position tables, each holding four groups of two Vector3 points,
    /// all at z = -895. flagsPositions and flagsPositions1610 hold the same values in every group.
    /// flagsPositions43 matches them in groups 0 to 2 and differs only in group 3, just as only the
    /// fourth ice row varies in LoadIce.
    /// </summary>
    protected override void LoadFlagPositions()
    {
        // Default table. Group 3 holds (775, 116) and (1006, 182), which flagsPositions43 replaces
        // with smaller coordinates.
        flagsPositions = new Vector3[][]
        {
            new Vector3[]
            {
                new Vector3(-295.0f, 594.0f, -895.0f),
                new Vector3(-293.0f, 681.0f, -895.0f),
            },
            new Vector3[]
            {
                new Vector3(-245.0f, 371.0f, -895.0f),
                new Vector3(-369.0f, 447.0f, -895.0f),
            },
            new Vector3[]
            { 
                new Vector3(-295.0f, 314.0f, -895.0f),
                new Vector3(-393.0f, 418.0f, -895.0f),
            },
            new Vector3[]
            {
                new Vector3(775.0f, 116.0f, -895.0f),
                new Vector3(1006.0f, 182.0f, -895.0f),
            },
        };

        // Second variant, differing from flagsPositions only in group 3: (633, 74) and (790, 120).
        // An edit to groups 0 to 2 has to be repeated in all three tables to keep them in step.
        flagsPositions43 = new Vector3[][]
        {
            new Vector3[]
            {
                new Vector3(-295.0f, 594.0f, -895.0f),
                new Vector3(-293.0f, 681.0f, -895.0f),
            },
            new Vector3[]
            {
                new Vector3(-245.0f, 371.0f, -895.0f),
                new Vector3(-369.0f, 447.0f, -895.0f),
            },
            new Vector3[]
            { 
                new Vector3(-295.0f, 314.0f, -895.0f),
                new Vector3(-393.0f, 418.0f, -895.0f),
            },
            new Vector3[]
            {
                new Vector3(633.0f, 74.0f, -895.0f),
                new Vector3(790.0f, 120.0f, -895.0f),
            },
        };

        // Third variant, value for value the same as flagsPositions, including group 3. It is a
        // separate array built from its own initializer, so changing one table does not change the
        // other.
        flagsPositions1610 = new Vector3[][]
        {
            new Vector3[]
            {
                new Vector3(-295.0f, 594.0f, -895.0f),
                new Vector3(-293.0f, 681.0f, -895.0f),
            },
            new Vector3[]
            {
                new Vector3(-245.0f, 371.0f, -895.0f),
                new Vector3(-369.0f, 447.0f, -895.0f),
            },
            new Vector3[]
            { 
                new Vector3(-295.0f, 314.0f, -895.0f),
                new Vector3(-393.0f, 418.0f, -895.0f),
            },
            new Vector3[]
            {
                new Vector3(775.0f, 116.0f, -895.0f),
                new Vector3(1006.0f, 182.0f, -895.0f),
            },
        };
    }

    /// <summary>
    /// Loads the scene named Stage17 by its string name through Unity's Application.LoadLevel. The
    /// name must match a scene included in the build, so renaming that scene means updating this
    /// literal.
    /// </summary>
    protected override void LoadPreviousLevel()
    {
        Application.LoadLevel("Stage17");
    }

    /// <summary>
    /// Same mechanism as LoadPreviousLevel, pointing at the scene named Stage19. Together the two
    /// methods place this stage between Stage17 and Stage19.
    /// </summary>
    protected override void LoadNextLevel()
    {
        Application.LoadLevel("Stage19");
    }

    /// <summary>
    /// Prepares the stage for campaign play in a fixed order: level settings first, then waves and
    /// towers, and only after that lives, gold and hero use. Because these three are assigned last,
    /// their values are the ones that hold when the method returns, even if an earlier call had set
    /// the same fields.
    /// </summary>
    protected override void LoadCampaignMode()
    {
        // Load level settings
        GameSettings.LoadLevelSettings(5);

        // Replaces waves with a new 37-entry array built in LoadCampaignWaves.
        LoadCampaignWaves();
        // Runs after the waves are built and before lives and gold are assigned.
        LoadCampaignTowers();

        // Starting values for this stage, 20 lives and 600 gold. They are literals and do not
        // depend on the settings loaded above.
        currentLives = 20;
        currentGold = 600;

        // Hero use is switched on explicitly here.
        canUseHeroes = true;
    }

    /// <summary>
    /// Fills waves with one fixed list of 37 Wave entries, all inside the Easy region, in the order
    /// of the numbered comments 1 to 37. Each Wave takes an array of WaveSpawn entries followed by
    /// two integers and a bool. Waves 10 and 22 instead use a longer overload that adds
    /// string.Empty and a numeric string, "56" and "57", before the final bool.
    /// </summary>
    protected override void LoadCampaignWaves()
    {
        // Each WaveSpawn starts with an enemy name string such as EnemyTroll or EnemyTrollSkater,
        // then string.Empty, three integers, a bool and one more integer. The names are plain
        // strings, so the compiler does not check their spelling. The final bool of a Wave is true
        // only for waves 7, 8 and 18, and each of those three consists solely of EnemyGargoyle
        // spawns.
        waves = new Wave[]
        {
        #region Easy
			
            // Easy - Wave 1
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 3, 36, 230, false, 0),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 54, 80, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 54, 100, false, 0)
            }, 800, 1, false),
			
			// Easy - Wave 2
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 1),				
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 1),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 0)
            }, 0, 2, false),
			
			// Easy - Wave 3
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 90, 140, false, 1),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 83, 0, false, 1)
            }, 1000, 2, false),
			
			// Easy - Wave 4
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyWolf", string.Empty, 0, 0, 0, 25, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 90, 150, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 5, 72, 10, false, 1),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 36, 0, false, 1)
            }, 0, 1, false),
			
			// Easy - Wave 5
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 1),				
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 250, true, 1),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 2),				
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 2),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 2)
            }, 900, 2, false),
			
			// Easy - Wave 6
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyWolf", string.Empty, 0, 0, 0, 250, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 0, 20, true, 2),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 0, 20, true, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 0, 20, true, 2),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 0, 20, true, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 0, 20, true, 2),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 0, 200, true, 0),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 20, true, 1),				
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 20, true, 0),
                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 0, true, 1),
            }, 0, 1, false),
			
			// Easy - Wave 7
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyGargoyle", string.Empty, 0, 3, 72, 195, false, 0),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 3, 72, 200, false, 0),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 3, 72, 0, false, 0)
            }, 1000, 2, true),
			
			// Easy - Wave 8
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyGargoyle", string.Empty, 0, 0, 0, 20, false, 0),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 3, 72, 195, false, 0),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 3, 72, 200, false, 0),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 3, 36, 0, false, 0),				
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 6, 36, 0, false, 0)
            }, 0, 3, true),
			
			// Easy - Wave 9
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 0, 0, 700, false, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 3, 45, 200, false, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 3, 45, 150, false, 0)
            }, 1000, 3, false),
			
			// Easy - Wave 10
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 2, 45, 170, false, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 2, 45, 100, false, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 2, 45, 0, false, 0)
            }, 0, 1, string.Empty, "56", false),
			
			// Easy - Wave 11
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 45, 180, false, 0),				
				new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 45, 20, false, 1)
            }, 1000, 3, false),
			
			// Easy - Wave 12
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 1),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 100, true, 2),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 1),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 0),
                new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 0, true, 2)
            }, 0, 1, false),
			
			// Easy - Wave 13
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 0, 0, 70, false, 0),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 45, 20, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 45, 170, false, 0),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 36, 0, false, 0),
                new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 45, 150, false, 0)
            }, 1200, 1, false),
			
			// Easy - Wave 14
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 0, 0, 180, true, 1),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 1),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 300, true, 2),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 1),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 0),
                new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 0, true, 2)
            }, 0, 2, false),
			
			// Easy - Wave 15
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 40, true, 1),				
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 40, true, 2)
            }, 0, 3, false),
			
			// Easy - Wave 16
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 54, 30, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 45, 25, false, 1),
                new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 45, 25, false, 1)
            }, 1400, 3, false),
			
			// Easy - Wave 17
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 1),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 50, true, 2),
                new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 3, 90, 50, false, 1),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 10, true, 1),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 0, true, 0),
                new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 0, true, 2)
            }, 0, 1, false),
			
			// Easy - Wave 18
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyGargoyle", string.Empty, 0, 4, 54, 100, false, 0),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 54, 100, false, 0),
				new WaveSpawn("EnemyGargoyle", string.Empty, 0, 5, 45, 100, false, 0),
                new WaveSpawn("EnemyGargoyle", string.Empty, 0, 6, 36, 0, false, 0)
            }, 1400, 2, true),
			
			// Easy - Wave 19
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyWolf", string.Empty, 0, 0, 0, 280, false, 0),
				new WaveSpawn("EnemyWolf", string.Empty, 0, 8, 36, 40, false, 0),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 20, true, 1),				
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 20, true, 0),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 20, true, 2),
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 20, true, 1),				
				new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 0, 20, true, 2),				
                new WaveSpawn("EnemyWolf", string.Empty, 0, 7, 27, 0, false, 0)
            }, 0, 1, false),
			
			// Easy - Wave 20
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTroll", string.Empty, 0, 0, 0, 100, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 36, 50, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 36, 50, false, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 36, 50, false, 0),
                new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 36, 0, false, 0)
            }, 900, 2, false),
			
			// Easy - Wave 21
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 130, true, 1),				
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 130, true, 2),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 130, true, 1),				
                new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 0, true, 2)
            }, 0, 3, false),
			
			// Easy - Wave 22
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 0, true, 0),                
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 16, 108, 0, false, 0)
            }, 1300, 1, string.Empty, "57", false),
			
			// Easy - Wave 23
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 144, 0, false, 0),
                new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 0, true, 2),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 144, 0, false, 0)
            }, 0, 2, false),
			
			// Easy - Wave 24
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 16, 144, 0, false, 0)
            }, 0, 3, false),
			
			// Easy - Wave 25
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 60, true, 1),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 80, true, 1),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 0),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 1),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 80, true, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 1),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 0),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 80, true, 1),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 1),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 80, true, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 1),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 0),				
                new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 60, true, 1)
            }, 1500, 2, false),
			
			// Easy - Wave 26
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 0, 0, 80, true, 0),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 50, true, 2),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 80, true, 2),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 0),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 2),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 80, true, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 50, true, 2),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 60, true, 2),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 0, 0, 80, true, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 50, true, 2),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 60, true, 2),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 0),
                new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 20, true, 2)
            }, 0, 1, false),
			
			// Easy - Wave 27
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 1),				
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 2),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 2),				
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 40, true, 0),				
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 120, true, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 1),				
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 2),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 120, true, 0),				
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 1),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 2),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 1),				
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 2),
                new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 0)
            }, 1300, 1, false),
			
			// Easy - Wave 28
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTroll", string.Empty, 0, 0, 0, 270, true, 1),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 36, 120, false, 1),
                new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 36, 30, false, 1),
                new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 0)
            }, 0, 2, false),
			
			// Easy - Wave 29
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 0, 0, 400, true, 0),				
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 250, true, 0),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 150, true, 0),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 0, true, 0)
            }, 0, 3, false),
			
			// Easy - Wave 30
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 100, true, 0),				
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),				
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 50, true, 2),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 100, true, 0),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),				
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 60, true, 2),				
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 100, true, 0),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),				
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 0, true, 1),
                new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 50, true, 2)
            }, 900, 1, false),
			
			// Easy - Wave 31
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 0, 0, 850, true, 0),
                new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 50, true, 1),
                new WaveSpawn("EnemyTrollAxeThrower", string.Empty, 0, 1, 0, 100, true, 2),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 100, true, 0)
            }, 0, 3, false),
			
			// Easy - Wave 32
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 80, true, 1),				
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 80, true, 1),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 4, 36, 200, false, 0),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 80, true, 1),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 5, 36, 200, false, 0),                
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 6, 36, 200, false, 0)
            }, 1200, 1, false),
			
			// Easy - Wave 33
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 80, true, 0),				
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 150, true, 2),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 150, true, 2),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 80, true, 0),
                new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 0, true, 2)
            }, 0, 2, false),
			
			// Easy - Wave 34
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTroll", string.Empty, 0, 0, 0, 200, true, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 4, 54, 200, false, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 5, 54, 450, false, 0),                
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 6, 54, 0, false, 0)
            }, 0, 3, false),
			
			// Easy - Wave 35
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 5, 27, 120, false, 0),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 120, true, 0),				
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 0, true, 1),				
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 120, true, 2),				
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 1, 0, 300, true, 0),				
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 80, true, 0),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 30, true, 1),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 30, true, 2),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 30, true, 1),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 30, true, 2),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 30, true, 1),				
                new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 1, 0, 450, true, 2),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 50, true, 1),				
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 350, true, 2),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 4, 36, 500, false, 0),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 5, 36, 0, false, 0)
            }, 1200, 1, false),
			
			// Easy - Wave 36
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 4, 90, 200, false, 2),
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 4, 72, 400, false, 2),				
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 2),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 1),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 2),				
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 1),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 2),				
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 1),
                new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 2),				
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 1),				
				new WaveSpawn("EnemyTrollSkater", string.Empty, 0, 4, 36, 0, false, 2)
            }, 0, 2, false),
			
			// Easy - Wave 37
            new Wave(new WaveSpawn[]
            {
                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 6, 27, 20, false, 2),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 4, 271, 100, false, 2),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 400, true, 2),
				new WaveSpawn("EnemyTrollBrute", string.Empty, 0, 1, 0, 50, true, 1),
				new WaveSpawn("EnemyTrollChieftain", string.Empty, 0, 2, 180, 0, true, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 2),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 0),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 1),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 2),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 0),				
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 1),				
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 2),                
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 0),				
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 1),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 2),
				new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 0, true, 0),
                new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 0, 20, true, 1)
            }, 0, 3, false)
			
		#endregion
        };
    }

    #endregion
}
