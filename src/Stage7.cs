/*
 * Configures the seventh stage by overriding StageBase hooks and filling its inherited fields with
 * fixed data. InitCustom loads tunnels, sets ice terrain and a defend point, and the pause hooks
 * freeze and resume two glow sprites. The campaign, heroic and iron loaders share one order: pick
 * level settings by index, assign a new waves array, build a new unlockedTowers dictionary, then
 * set lives, gold and hero use. Because each loader replaces waves and unlockedTowers outright,
 * the last loader run decides the stage's content. Iron mode also turns on the prebuilt towers
 * under the scene object named IronTowers.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Stage7 : StageBase
{
    /// <summary>
    /// Stage-specific setup hook, setting map features and the point enemies head for.
    /// </summary>
    protected override void InitCustom()
    {
        // The flag is set to true before LoadTunnels runs, so the inherited tunnel code sees it
        // already on during the load.
        hasTunnels = true;
		
        LoadTunnels();
		// Ice terrain is set here for every mode; the mode loaders below never change it.
		terrain = terrainType.ICE;
		// Only x and y are given, since this is a Vector2; the flag positions below carry their
		// own z.
		defendPoint = new Vector2( 246f, -444f );			
    }
	
    /// <summary>
    /// Freezes the glow animations while the game is paused; UnpauseCustom below must mirror this
    /// so both glows resume.
    /// </summary>
    protected override void PauseCustom()
    {
        // FindChild searches only the direct children of this stage object, so Glow1 must sit
        // directly under it; a missing child gives null and the next line would then throw.
        Transform glowTransform = gameObject.transform.FindChild( "Glow1" );
        // Only glows that are active in the scene are paused; an inactive glow is left alone here
        // and also skipped on unpause, so the two hooks stay balanced.
        if( glowTransform.gameObject.activeSelf == true )
        {
            glowTransform.GetComponent<PackedSprite>().PauseAnim();
        }
        // The same Transform variable is reused for the second glow, which follows the same rules
        // as Glow1.
        glowTransform = gameObject.transform.FindChild( "Glow2" );
        if( glowTransform.gameObject.activeSelf == true )
        {
            glowTransform.GetComponent<PackedSprite>().PauseAnim();
        }
    }
	
    /// <summary>
    /// Counterpart of PauseCustom; it checks the same two children and the same active test, so a
    /// glow paused earlier is resumed here.
    /// </summary>
    protected override void UnpauseCustom()
    {
        Transform glowTransform = gameObject.transform.FindChild( "Glow1" );
        // A glow activated between pause and unpause would get UnpauseAnim without an earlier
        // PauseAnim, since only the active state is tested at each call.
        if( glowTransform.gameObject.activeSelf == true )
        {
            glowTransform.GetComponent<PackedSprite>().UnpauseAnim();
        }
        glowTransform = gameObject.transform.FindChild( "Glow2" );
        if( glowTransform.gameObject.activeSelf == true )
        {
            glowTransform.GetComponent<PackedSprite>().UnpauseAnim();
        }
    }
	
	
    /// <summary>
    /// Fills three parallel jagged arrays with three entries each, so index i in one array matches
    /// index i in the other two.
    /// </summary>
    protected override void LoadFlagPositions()
    {
        // Each entry here holds two points, while the entries in flagsPositions43 and
        // flagsPositions1610 hold one; every point in all three arrays uses z = -895.
        flagsPositions = new Vector3[][] {
                new Vector3[]{ new Vector3(168f,	444f,	-895f),
                               new Vector3(0f,		615f,	-895f) },

                new Vector3[]{ new Vector3(244f,	444f,	-895f),
                               new Vector3(-15f,	615f,	-895f) },

                new Vector3[]{ new Vector3(209f,	372f,	-895f),
                               new Vector3(-10f,	653f,	-895f) }
        };

        // The single points here differ from those in flagsPositions, e.g. entry 0 is (160, 468)
        // here against (168, 444) there.
        flagsPositions43 = new Vector3[][] {
                new Vector3[]{ new Vector3(160f,	468f,	-895f) },

                new Vector3[]{ new Vector3(215f,	473f,	-895f) },

                new Vector3[]{ new Vector3(195f,	419f,	-895f) }
        };

        // Each single point here equals the first point of the matching flagsPositions entry, e.g.
        // entry 1 is (244, 444, -895) in both; an edit to one should be checked against the other.
        flagsPositions1610 = new Vector3[][] {
                new Vector3[]{ new Vector3(168f,	444f,	-895f) },

                new Vector3[]{ new Vector3(244f,	444f,	-895f) },

                new Vector3[]{ new Vector3(209f,	372f,	-895f) }
        };
		
    }
	
	
    /// <summary>
    /// Application.LoadLevel loads a scene by name, so a scene called Stage6 must be included in
    /// the build or the load fails.
    /// </summary>
    protected override void LoadPreviousLevel()
    {
        Application.LoadLevel( "Stage6" );
    }
	

    /// <summary>
    /// Same as LoadPreviousLevel but moves forward; the scene named Stage8 must be in the build.
    /// </summary>
    protected override void LoadNextLevel()
    {
        Application.LoadLevel( "Stage8" );
    }
	
	
    /// <summary>
    /// Campaign setup: level settings index 5, then waves, then towers, then starting resources.
    /// </summary>
    protected override void LoadCampaignMode()
    {
        // Campaign passes 5 here while the heroic and iron loaders both pass 3.
        GameSettings.LoadLevelSettings( 5 );
		LoadCampaignWaves();
        LoadCampaignTowers();
		
        // Campaign starts with 20 lives, against 1 in heroic and iron mode.
        currentLives = 20;
        // Starting gold is 700 in campaign, 1000 in heroic and 1200 in iron.
        currentGold = 700;
        // Heroes are allowed only in campaign; the other two loaders set this to false.
        canUseHeroes = true;
    }	
	
    /// <summary>
    /// Builds the 30 campaign waves with the six-argument Wave constructor, whose two string
    /// arguments are string.Empty except "25" on wave 0, "29" on wave 9 and "32" on wave 13.
    /// </summary>
    protected override void LoadCampaignWaves()
    {
        // C# requires the initializer to hold exactly as many waves as the size in brackets, so
        // adding or removing a wave means changing 30 as well or the file will not compile. The
        // last Wave argument is true only on the three waves made solely of EnemyGargoyle spawns
        // (indices 5, 14 and 26) and false on the rest.
        waves = new Wave[30] {

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 54, 60, false, 0 ),
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 54, 60, false, 0 ) }, 1000, 0, "25", string.Empty, false),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyBrigand", string.Empty, 0, 4, 108, 60, false, 0 ), 
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 4, 108, 60, false, 0 ) }, 800, 0, string.Empty, string.Empty, false),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyBandit", string.Empty, 0, 3, 72, 100, false, 0 ) }, 0, 1, string.Empty, string.Empty, false ),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 108, 60, false, 0 ) }, 800, 0, string.Empty, string.Empty, false ),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyBandit", string.Empty, 0, 1, 72, 100, false, 0 ), 
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 1, 72, 100, false, 0 ) }, 0, 2, string.Empty, string.Empty, false ),
		
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyGargoyle", string.Empty, 0, 4, 36, 60, false, 0 ),
                                new WaveSpawn("EnemyGargoyle", string.Empty, 0, 4, 36, 60, false, 0 ),
                                new WaveSpawn("EnemyGargoyle", string.Empty, 0, 4, 36, 60, false, 0 ) }, 1000, 0, string.Empty, string.Empty, true ),


        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 18, 60, false, 0 ), 
                                new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 18, 60, false, 0 ) }, 1000, 0, string.Empty, string.Empty, false),
	
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 2, 18, 200, false, 0 ), 
                                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 3, 18, 60, false, 0 ),
                                new WaveSpawn("EnemyWolf", string.Empty, 0, 2, 18, 60, false, 0 ) }, 0, 1, string.Empty, string.Empty, false),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 2, 18, 200, false, 0 ), 
                                new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 2, 18, 60, false, 0 ),
                                new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 18, 60, false, 0 ) }, 0, 2, string.Empty, string.Empty, false),
	
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 72, 200, false, 0 ), 
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 72, 200, false, 0 ) }, 600, 0, string.Empty, "29", false ),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 18, 500, false, 0 ), 
                                new WaveSpawn("EnemyWolf", string.Empty, 0, 2, 18, 100, false, 0 ) }, 0, 1, string.Empty, string.Empty, false),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 18, 500, false, 0 ), 
                                new WaveSpawn("EnemyWolf", string.Empty, 0, 2, 18, 100, false, 0 ) }, 0, 2, string.Empty, string.Empty, false),
	
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 54, 200, false, 0 ), 
                                new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 54, 200, false, 0 ), 
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 54, 200, false, 0 ), 
                                new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 54, 200, false, 0 ) }, 800, 0, string.Empty, string.Empty, false),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 54, 60, false, 0 ), 
                                new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 54, 60, false, 0 ),
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 2, 18, 60, false, 0 ),
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 2, 18, 30, false, 0 ) }, 1500, 0, string.Empty, "32", false),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyGargoyle", string.Empty, 0, 7, 36, 150, false, 0 ),
                                new WaveSpawn("EnemyGargoyle", string.Empty, 0, 6, 36, 150, false, 0 ),
                                new WaveSpawn("EnemyGargoyle", string.Empty, 0, 7, 36, 150, false, 0 ) }, 700, 0, string.Empty, string.Empty, true ),
	
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyMarauder", string.Empty, 0, 5, 90, 300, false, 0 ),
                                new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 8, 36, 150, false, 0 ) }, 700, 0, string.Empty, string.Empty, false),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 2, 72, 200, false, 0 ),
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 54, 100, false, 0 ),
                                new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 4, 72, 150, false, 0 ) }, 1000, 0, string.Empty, string.Empty, false),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 54, 200, false, 0 ),
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 54, 60, false, 0 ),
                                new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 72, 150, false, 0 ) }, 0, 1, string.Empty, string.Empty, false),
	
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 1, 54, 200, false, 0 ),
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 54, 60, false, 0 ),
                                new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 3, 72, 150, false, 0 ) }, 0, 2, string.Empty, string.Empty, false),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyMarauder", string.Empty, 0, 6, 72, 100, false, 0 ),
                                new WaveSpawn("EnemyDarkKnight", string.Empty, 0, 6, 54, 100, false, 0 ),
                                new WaveSpawn("EnemyShadowArcher", string.Empty, 0, 6, 54, 100, false, 0 ) }, 1000, 0, string.Empty, string.Empty, false),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 54, 200, false, 0 ),
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 54, 30, false, 0 ) }, 1500, 0, string.Empty, string.Empty, false),
	
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 2, 72, 150, false, 0 ) }, 0, 1, string.Empty, string.Empty, false),
	
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 72, 150, false, 0 ) }, 0, 2, string.Empty, string.Empty, false),
		
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 54, 100, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 54, 100, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 54, 100, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 54, 100, false, 0 ) }, 1000, 0, string.Empty, string.Empty, false),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 2, 72, 320, false, 0 ),
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 2, 72, 200, false, 0 ) }, 0, 1, string.Empty, string.Empty, false),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 2, 72, 320, false, 0 ),
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 72, 200, false, 0 ) }, 0, 2, string.Empty, string.Empty, false),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyGargoyle", string.Empty, 0, 10, 18, 80, false, 0 ),
                                new WaveSpawn("EnemyGargoyle", string.Empty, 0, 10, 18, 80, false, 0 ),
                                new WaveSpawn("EnemyGargoyle", string.Empty, 0, 10, 18, 80, false, 0 ),
                                new WaveSpawn("EnemyGargoyle", string.Empty, 0, 10, 18, 80, false, 0 ) }, 1500, 0, string.Empty, string.Empty, true ),
	
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 36, 60, false, 0 ),
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 36, 200, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 36, 60, false, 0 ),
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 36, 200, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 36, 60, false, 0 ),
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 36, 200, false, 0 ) }, 1000, 0, string.Empty, string.Empty, false),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 2, 36, 60, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 2, 54, 200, false, 0 ),
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 2, 36, 60, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 2, 54, 30, false, 0 ) }, 0, 1, string.Empty, string.Empty, false),
	
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 36, 60, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 2, 54, 200, false, 0 ),
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 36, 60, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 2, 54, 30, false, 0 ) }, 0, 2, string.Empty, string.Empty, false)		
								
        };		
    }
	
	
    /// <summary>
    /// Builds a fresh dictionary of 16 tower keys, all mapped to true: five archer, three
    /// artillery, four barrack and four mage entries.
    /// </summary>
    protected override void LoadCampaignTowers()
    {
        // A new dictionary replaces any earlier one rather than adding to it, so towers from a
        // previously loaded mode do not carry over.
        unlockedTowers = new Dictionary<string, bool>();
        // Dictionary.Add throws if a key is added twice, so each key may appear only once in this
        // method.
        unlockedTowers.Add( "ArcherLvl1", true );
        unlockedTowers.Add( "ArcherLvl2", true );
        unlockedTowers.Add( "ArcherLvl3", true );
        unlockedTowers.Add( "ArcherRanger", true );
        unlockedTowers.Add( "ArcherMusketeer", true );
		
        // Artillery is unlocked in campaign and heroic mode; the iron loader leaves out all three
        // artillery keys.
        unlockedTowers.Add( "ArtilleryLvl1", true );
        unlockedTowers.Add( "ArtilleryLvl2", true );
        unlockedTowers.Add( "ArtilleryLvl3", true );

        // All four barrack keys are unlocked here, while the iron loader adds only BarrackLvl3 and
        // BarrackHolyOrder.
        unlockedTowers.Add( "BarrackLvl1", true );
        unlockedTowers.Add( "BarrackLvl2", true );
        unlockedTowers.Add( "BarrackLvl3", true );
        unlockedTowers.Add( "BarrackHolyOrder", true );
		
        // The mage keys are the same four in every mode loader.
        unlockedTowers.Add( "MageLvl1", true );
        unlockedTowers.Add( "MageLvl2", true );
        unlockedTowers.Add( "MageLvl3", true );
        unlockedTowers.Add( "MageArcane", true );		
    }	
	
	
    /// <summary>
    /// Heroic setup follows the campaign order but also caps upgrades and allows one life and no
    /// heroes.
    /// </summary>
    protected override void LoadHeroicMode()
    {
        GameSettings.LoadLevelSettings( 3 );
        // maxUpgradeLevel is assigned only in the heroic and iron loaders; campaign leaves
        // whatever value the field already holds.
        maxUpgradeLevel = 3;
        LoadHeroicWaves();
        LoadHeroicTowers();
		
        // With one life, a single enemy that gets through ends the run.
        currentLives = 1;
        currentGold = 1000;
        canUseHeroes = false;
    }	
	
	
    /// <summary>
    /// Builds the 14 heroic waves with the four-argument Wave constructor, which takes no string
    /// arguments, unlike the campaign waves.
    /// </summary>
    protected override void LoadHeroicWaves()
    {
        // The size 14 must match the number of waves listed. The last argument is true only on
        // wave 4, the one made of EnemyGargoyle spawns. Wave 1 holds the only heroic spawn with
        // the seventh WaveSpawn argument set to true, the EnemyMarauder entry.
        waves = new Wave[14] {
				
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyBandit", string.Empty, 0, 8, 45, 100, false, 0 ),
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 8, 45, 100, false, 0 ),
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 8, 45, 100, false, 0 ) }, 800, 0, false ),
				
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 2, 40, 220, false, 0 ), 
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 45, 100, false, 0 ), 
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 8, 45, 100, false, 0 ), 
                                new WaveSpawn("EnemyMarauder", string.Empty, 0, 2, 180, 100, true, 0 )	}, 800, 0, false ),
				
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 4, 36, 100, false, 0 ), 
                                new WaveSpawn("EnemyWolf", string.Empty, 0, 2, 36, 110, false, 0 ),  
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 45, 100, false, 0 ) }, 0, 1, false ),
		
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 4, 45, 100, false, 0 ), 
                                new WaveSpawn("EnemyWolf", string.Empty, 0, 2, 36, 120, false, 0 ), 
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 45, 100, false, 0 ) }, 0, 2, false ),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyGargoyle", string.Empty, 0, 6, 54, 100, false, 0 ),
                                new WaveSpawn("EnemyGargoyle", string.Empty, 0, 6, 54, 100, false, 0 ),
                                new WaveSpawn("EnemyGargoyle", string.Empty, 0, 6, 54, 100, false, 0 ) }, 1000, 0, true ),
	
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 27, 110, false, 0 ),
                                new WaveSpawn("EnemyWolf", string.Empty, 0, 2, 36, 100, false, 0 ),
                                new WaveSpawn("EnemyWolf", string.Empty, 0, 2, 36, 100, false, 0 ) }, 0, 1, false ),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 34, 100, false, 0 ),
                                new WaveSpawn("EnemyWolf", string.Empty, 0, 2, 36, 100, false, 0 ),
                                new WaveSpawn("EnemyWolf", string.Empty, 0, 2, 36, 100, false, 0 ) }, 0, 2, false ),
								
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 54, 100, false, 0 ),
                                new WaveSpawn("EnemyWolf", string.Empty, 0, 3, 54, 100, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 54, 100, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 54, 100, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 54, 100, false, 0 ) }, 1600, 0, false ),
	
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 27, 100, false, 0 ),
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 27, 100, false, 0 ),
                                new WaveSpawn("EnemyWolf", string.Empty, 0, 4, 27, 100, false, 0 ), 
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 27, 100, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 8, 54, 100, false, 0 ) }, 1800, 0, false ),

        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 54, 610, false, 0 ), 
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 54, 100, false, 0 ) }, 0, 1, false ),
	
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 54, 610, false, 0 ), 
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 6, 54, 100, false, 0 ) }, 0, 2, false ),
	
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 6, 54, 200, false, 0 ), 
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 8, 54, 100, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 8, 54, 100, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 8, 54, 100, false, 0 ) }, 1800, 0, false ),
	
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 54, 380, false, 0 ), 
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 54, 100, false, 0 ) }, 0, 1, false ),
	
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 54, 380, false, 0 ), 
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 58, 100, false, 0 ) }, 0, 2, false )
        };
    }		
	
	
    /// <summary>
    /// Returns the same 16 keys as LoadCampaignTowers, so heroic mode differs from campaign in its
    /// waves, settings index, lives, gold and heroes, but not in which towers are open.
    /// </summary>
    protected override void LoadHeroicTowers()
    {
        // Replaced on each call, which keeps Add from throwing on keys left by an earlier mode
        // loader.
        unlockedTowers = new Dictionary<string, bool>();
        unlockedTowers.Add( "ArcherLvl1", true );
        unlockedTowers.Add( "ArcherLvl2", true );
        unlockedTowers.Add( "ArcherLvl3", true );
        unlockedTowers.Add( "ArcherRanger", true );
        unlockedTowers.Add( "ArcherMusketeer", true );
		
        unlockedTowers.Add( "ArtilleryLvl1", true );
        unlockedTowers.Add( "ArtilleryLvl2", true );
        unlockedTowers.Add( "ArtilleryLvl3", true );

        unlockedTowers.Add( "BarrackLvl1", true );
        unlockedTowers.Add( "BarrackLvl2", true );
        unlockedTowers.Add( "BarrackLvl3", true );
        unlockedTowers.Add( "BarrackHolyOrder", true );
		
        unlockedTowers.Add( "MageLvl1", true );
        unlockedTowers.Add( "MageLvl2", true );
        unlockedTowers.Add( "MageLvl3", true );
        unlockedTowers.Add( "MageArcane", true );
    }	
	
	
    /// <summary>
    /// Iron setup mirrors the heroic loader in settings index, upgrade cap, one life and no heroes,
    /// with 1200 gold and its own waves and towers.
    /// </summary>
    protected override void LoadIronMode()
    {
        // Same index 3 as heroic mode; the two modes differ in the waves, towers and gold set
        // below.
        GameSettings.LoadLevelSettings( 3 );
        maxUpgradeLevel = 3;
        LoadIronWaves();
        LoadIronTowers();
		
        currentLives = 1;
        // Iron mode gets 200 more gold than heroic mode.
        currentGold = 1200;
        canUseHeroes = false;
    }	
	
	
    /// <summary>
    /// Builds three long iron waves, each listing many spawn entries: 17 in wave 0, 14 in wave 1
    /// and 11 in wave 2.
    /// </summary>
    protected override void LoadIronWaves()
    {
        // The size 3 must equal the number of Wave entries. The trailing commas after the last
        // spawn in waves 1 and 2 are legal in C# array initializers and add no element. The
        // EnemyMarauder entries in waves 0 and 1 are the only iron spawns with the seventh
        // argument true, and the one in wave 1 is the only spawn here whose last argument is 1
        // rather than 0.
        waves = new Wave[3] {
				
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyBandit", string.Empty, 0, 25, 36, 80, false, 0 ), 
                                new WaveSpawn("EnemyBrigand", string.Empty, 0, 8, 54, 150, false, 0 ), 
                                new WaveSpawn("EnemyBrigand", string.Empty, 0, 8, 54, 150, false, 0 ), 
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 90, 150, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 90, 250, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 4, 90, 700, false, 0 ), 
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 36, 100, false, 0 ),
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 36, 100, false, 0 ),
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 36, 200, false, 0 ),
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 36, 500, false, 0 ),
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 72, 100, false, 0 ),
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 3, 72, 100, false, 0 ), 
                                new WaveSpawn("EnemyMarauder", string.Empty, 0, 6, 180, 500, true, 0 ), 
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 8, 72, 200, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 12, 72, 200, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 14, 72, 200, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 16, 72, 200, false, 0 ) }, 800, 0, false), 
								
								
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyBandit", string.Empty, 0, 3, 27, 145, false, 0 ), 
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 3, 27, 150, false, 0 ), 
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 3, 27, 150, false, 0 ),
                                new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 36, 350, false, 0 ),
                                new WaveSpawn("EnemyBrigand", string.Empty, 0, 2, 36, 350, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 90, 550, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 90, 1050, false, 0 ),
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 6, 36, 1420, false, 0 ),
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 36, 200, false, 0 ),
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 36, 200, false, 0 ), 
                                new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 180, 1000, true, 1 ), 
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 90, 300, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 90, 300, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 5, 90, 300, false, 0 ), } , 0, 1, false ),
								
								
        new Wave(
                new WaveSpawn[] { new WaveSpawn("EnemyBandit", string.Empty, 0, 3, 27, 535, false, 0 ),  
                                new WaveSpawn("EnemyBrigand", string.Empty, 0, 3, 36, 720, false, 0 ), 
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 36, 400, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 36, 400, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 1, 36, 840, false, 0 ),
                                new WaveSpawn("EnemyBandit", string.Empty, 0, 3, 36, 1480, false, 0 ),
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 36, 300, false, 0 ),
                                new WaveSpawn("EnemyWhiteWolf", string.Empty, 0, 1, 36, 1200, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 90, 300, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 90, 300, false, 0 ),
                                new WaveSpawn("EnemyTroll", string.Empty, 0, 3, 90, 300, false, 0 ), } , 0, 2, false ) } ;
								
    }		
	
	
    /// <summary>
    /// Unlocks 11 tower keys and then turns on the towers already placed in the scene under
    /// IronTowers.
    /// </summary>
    protected override void LoadIronTowers()
    {
        // No artillery keys and no BarrackLvl1 or BarrackLvl2 keys are added, so of these lines
        // only the archer, top barrack and mage keys are set in this mode.
        unlockedTowers = new Dictionary<string, bool>();
        unlockedTowers.Add( "ArcherLvl1", true );
        unlockedTowers.Add( "ArcherLvl2", true );
        unlockedTowers.Add( "ArcherLvl3", true );
        unlockedTowers.Add( "ArcherRanger", true );
        unlockedTowers.Add( "ArcherMusketeer", true );
		
        // Only the third barrack level and BarrackHolyOrder are listed; the lower barrack levels
        // are absent from this dictionary.
        unlockedTowers.Add( "BarrackLvl3", true );
        unlockedTowers.Add( "BarrackHolyOrder", true );
		
        unlockedTowers.Add( "MageLvl1", true );
        unlockedTowers.Add( "MageLvl2", true );
        unlockedTowers.Add( "MageLvl3", true );
        unlockedTowers.Add( "MageArcane", true );
		
        // GameObject.Find matches only active objects, so an active object named IronTowers must
        // exist in the loaded scene; if none is found it returns null and the loop below throws.
        GameObject tower_holder = GameObject.Find( "IronTowers" );
		
        // Iterating a Transform visits its direct children only, so each tower must sit one level
        // below IronTowers.
        foreach( Transform child in tower_holder.transform )
        {
			// Each tower object is activated even if it was inactive in the scene.
			child.gameObject.SetActive( true );
			// Every child needs a TowerBase component with a buildTerrain set, since both are
			// dereferenced without a check; the build terrain is turned off while the tower itself
			// stays active.
			child.GetComponent<TowerBase>().buildTerrain.gameObject.SetActive( false );
        }
    }
}
