/*
 * Sets up the first stage: its terrain, defend point, flag positions, and the waves, tower
 * unlocks, lives and gold for each game mode. It also runs a tutorial built from child sprites
 * that act as speech balloons. InitCustom looks up those children by name. On the first
 * FixedUpdate in campaign mode, ShowTutorial is scheduled 0.9 s later; it pauses the game and
 * shows the build-here balloon another 0.5 s after that. The balloons are hidden again as the
 * player spends gold, starts waves or closes notifications. ShowBalloonPower records which powers
 * were announced, and DisablePowers deactivates only those. Each Load*Mode method sets level
 * settings, waves, towers, lives, gold and hero use for its mode.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class Stage1 : StageBase {
	
	/// <summary>
	/// Set on the first campaign FixedUpdate so the tutorial is scheduled only once for this stage
	/// instance.
	/// </summary>
	private bool		tutorialShown;
	private TutorialScreen 		tutorialScreen;
	private PackedSprite 	balloonBuildHere;
	private PackedSprite 	balloonNotification;
	private PackedSprite 	balloonNewPower;
	private PackedSprite 	balloonNextWave;
	private PackedSprite 	balloonRoad;
	
	/// <summary>
	/// Keeps the road balloon to a single appearance, however often HideBalloonPower is asked to
	/// show it.
	/// </summary>
	private bool 			roadNotificationShown;
	
	/// <summary>
	/// Set by ShowBalloonPower and read by DisablePowers, so only announced powers are ever
	/// switched off there.
	/// </summary>
	private bool 			reinforceNotificationShown;
	private bool 			fireballNotificationShown;

	/// <summary>
	/// Every child named below must exist under this stage's transform, because each lookup result
	/// is used at once with no null check.
	/// </summary>
	override protected void InitCustom()
	{
		terrain					= terrainType.GRASS;
		defendPoint				= new Vector2(636, -90);
		
 		tutorialScreen 			= transform.FindChild("Tutorial").GetComponent<TutorialScreen>();
		// Kept inactive until ShowTutorial turns it on.
		tutorialScreen.gameObject.SetActive(false);
		
		balloonBuildHere		= transform.FindChild("BalloonBuildHere").GetComponent<PackedSprite>() ;
		balloonNotification		= transform.FindChild("BalloonNotification").GetComponent<PackedSprite>() ;
		balloonNewPower			= transform.FindChild("BalloonNewPower").GetComponent<PackedSprite>() ;
		balloonNextWave			= transform.FindChild("BalloonNextWave").GetComponent<PackedSprite>() ;
		balloonRoad				= transform.FindChild("BalloonRoad").GetComponent<PackedSprite>() ;	
	}
	
	/// <summary>
	/// A power whose balloon has not been shown yet is left as it is; only announced powers are
	/// deactivated.
	/// </summary>
	public override void DisablePowers()
	{
		if (reinforceNotificationShown)
		{
			guiBottom.SetPowerReinforcementActive(false);
		}
		if (fireballNotificationShown)
		{
			guiBottom.SetPowerFireballActive(false);
		}
	}
	
	/// <summary>
	/// Any gold spent hides the build-here balloon. The IsHidden check skips the Hide call once the
	/// balloon is already hidden.
	/// </summary>
	public override void RemoveGold (int gold)
	{
		currentGold -= gold;		
		if (!balloonBuildHere.IsHidden())
			balloonBuildHere.Hide(true);
	}
	
	public void ShowBalloonNotification()
	{
		balloonNotification.Hide(false);
	}
	
	public void HideBalloonNotification()
	{
		balloonNotification.Hide(true);
	}
	
	/// <summary>
	/// Unhides the balloon and moves it over the matching power button for the current aspect
	/// ratio. Only X changes: the fireball spot is further left (16:9 uses -600 against -509 for
	/// reinforcement), while Y -389 and Z -904 stay fixed. For any other aspect ratio the balloon
	/// keeps its last position. Other notification types unhide it without moving it or setting a
	/// flag.
	/// </summary>
	public void ShowBalloonPower(Constants.notificationType t)
	{
		balloonNewPower.Hide(false);
		switch (t)
		{
			case (Constants.notificationType.NOTIFICATION_POWER_FIREBALL):
			{
				fireballNotificationShown = true;
				if (GameData.AspectRatio == GameData.aspectRatioEnum.ASPECT16BY9)
				{
					balloonNewPower.transform.position = new Vector3(-600, -389, -904);
				}
				else if (GameData.AspectRatio == GameData.aspectRatioEnum.ASPECT16BY10)
				{
					balloonNewPower.transform.position = new Vector3(-540, -389, -904);
				}
				else if (GameData.AspectRatio == GameData.aspectRatioEnum.ASPECT4BY3)
				{
					balloonNewPower.transform.position = new Vector3(-379, -389, -904);
				}
				
				break;
			}
			case (Constants.notificationType.NOTIFICATION_POWER_REINFORCEMENT):
			{
				reinforceNotificationShown = true;
				if (GameData.AspectRatio == GameData.aspectRatioEnum.ASPECT16BY9)
				{
					balloonNewPower.transform.position = new Vector3(-509, -389, -904);
				}
				else if (GameData.AspectRatio == GameData.aspectRatioEnum.ASPECT16BY10)
				{
					balloonNewPower.transform.position = new Vector3(-448, -389, -904);
				}
				else if (GameData.AspectRatio == GameData.aspectRatioEnum.ASPECT4BY3)
				{
					balloonNewPower.transform.position = new Vector3(-289, -389, -904);
				}
				break;
			}
		}
	}
	
	/// <summary>
	/// Always hides the power balloon. It shows the road balloon only when asked and only the first
	/// time, because roadNotificationShown is set right away.
	/// </summary>
	public void HideBalloonPower(bool showRoadNotification = false)
	{
		balloonNewPower.Hide(true);
		if (showRoadNotification && !roadNotificationShown)
		{
			balloonRoad.Hide(false);
			roadNotificationShown = true;
		}
	}
	
	public void HideBalloonRoad()
	{
		balloonRoad.Hide(true);
	}
	
	/// <summary>
	/// The next-wave balloon appears only when indexWaves equals 1 and the mode is campaign, after
	/// the base flag handling has run.
	/// </summary>
	protected override void AfterNextWaveFlagShow()
	{
		base.AfterNextWaveFlagShow();
		
		if (indexWaves == 1 && GameData.GetGameMode() == Constants.gameMode.GAME_MODE_CAMPAIGN)
		{
			balloonNextWave.Hide(false);
		} 
	}

	/// <summary>
	/// In campaign, starting any wave hides the next-wave balloon, whether or not it was showing.
	/// </summary>
	protected override void AfterNextWaveStart()
	{
		if (GameData.GetGameMode() == Constants.gameMode.GAME_MODE_CAMPAIGN)
		{
			balloonNextWave.Hide(true);
		}
	}
	
	/// <summary>
	/// There is one spawn path, index 0, in each table. The default table has two flag positions,
	/// while the 4:3 and 16:10 tables keep only the first one at (-37, 448).
	/// </summary>
	protected override void LoadFlagPositions()
	{
		flagsPositions = new Vector3[1][];
        flagsPositions[0] = new Vector3[2] {
        	new Vector3(-37, 448, -895),
        	new Vector3(-33, 632, -895)
        	};
        	
		flagsPositions43 = new Vector3[1][];
        flagsPositions43[0] = new Vector3[1] {
        	new Vector3(-37, 448, -895)
        	};
        	
		flagsPositions1610 = new Vector3[1][];
        flagsPositions1610[0] = new Vector3[1] {
        	new Vector3(-37, 448, -895)
        	};
	}

	protected override void LoadPreviousLevel()
	{
		
	}
	
	/// <summary>
	/// Advances to the scene named "Stage2".
	/// </summary>
	protected override void LoadNextLevel()
	{		
		Application.LoadLevel("Stage2");
	}
	
	/// <summary>
	/// The tutorial check runs before the base update. Setting tutorialShown before the Invoke
	/// stops later ticks from scheduling ShowTutorial again.
	/// </summary>
	protected override void FixedUpdate()
    {
        if (!tutorialShown && GameData.GetGameMode() == Constants.gameMode.GAME_MODE_CAMPAIGN)
        {
            tutorialShown = true;
            Invoke("ShowTutorial", 0.9f);
        }
        
        base.FixedUpdate();
    }
	
	/// <summary>
	/// Pops in the tutorial screen and schedules the build-here balloon 0.5 s later. It then pauses
	/// the overlay's particle fade and the stage itself and hides the quick menu.
	/// </summary>
	protected void ShowTutorial()
	{
		tutorialScreen.gameObject.SetActive(true);
		tutorialScreen.PopIn();
		
		Invoke("ShowBalloonBuildHere", 0.5f);
		
		overlayPause.GetComponent<ParticleFadeOut>().Pause();
		Pause (true);
		quickmenu.Hide();
	}
	
	protected void ShowBalloonBuildHere()
	{
		balloonBuildHere.Hide(false);
	}
	
	/// <summary>
	/// Campaign uses level settings 5 and starts with 20 lives and 265 gold. Heroes are allowed
	/// only in this mode.
	/// </summary>
	protected override void LoadCampaignMode()
	{
		GameSettings.LoadLevelSettings(5);

		LoadCampaignWaves();
		LoadCampaignTowers();
		
		currentLives			= 20;
		currentGold				= 265;
		
		canUseHeroes			= true;
	}
	
	/// <summary>
	/// Seven waves built with the longer Wave constructor, which takes two extra string arguments
	/// that the heroic and iron lists do not pass. Every wave uses only goblins and fat orcs. The
	/// fourth spawn argument grows from 3 in the first waves to 16 in the last.
	/// </summary>
	protected override void LoadCampaignWaves()
	{
		waves				= new Wave[7];
		waves[0]			= new Wave(new WaveSpawn[] 	{	new WaveSpawn("EnemyGoblin", 	string.Empty, 0, 3, 51, 050, false, 0)}, 800, 0, string.Empty, "0", false);
		waves[1]			= new Wave(new WaveSpawn[] 	{	new WaveSpawn("EnemyGoblin", 	string.Empty, 0, 3, 51, 050, false, 0),
		                                                new WaveSpawn("EnemyGoblin", 	string.Empty, 0, 3, 51, 050, false, 0)}, 800, 0, string.Empty, string.Empty, false);
		waves[2]			= new Wave(new WaveSpawn[] 	{	new WaveSpawn("EnemyGoblin", 	string.Empty, 0, 3, 38, 050, false, 0),
		                                                new WaveSpawn("EnemyGoblin", 	string.Empty, 0, 3, 38, 050, false, 0),
		                                                new WaveSpawn("EnemyGoblin", 	string.Empty, 0, 3, 38, 050, false, 0)}, 800, 0, "2", string.Empty, false);
		waves[3]			= new Wave(new WaveSpawn[] 	{	new WaveSpawn("EnemyGoblin", 	string.Empty, 0, 4, 26, 150, false, 0),
		                                                new WaveSpawn("EnemyFatOrc",	string.Empty, 0, 1, 26, 100, false, 0)}, 800, 0, string.Empty, "1", false);
		waves[4]			= new Wave(new WaveSpawn[] 	{	new WaveSpawn("EnemyFatOrc", 	string.Empty, 0, 3, 51, 100, false, 0)}, 1000, 0, string.Empty, "4", false);
		waves[5]			= new Wave(new WaveSpawn[] 	{	new WaveSpawn("EnemyGoblin", 	string.Empty, 0, 5, 26, 150, false, 0),
		                                                new WaveSpawn("EnemyFatOrc",	string.Empty, 0, 2, 26, 100, false, 0),
		                                                new WaveSpawn("EnemyGoblin", 	string.Empty, 0, 5, 26, 150, false, 0),
		                                                new WaveSpawn("EnemyFatOrc",	string.Empty, 0, 2, 26, 100, false, 0)}, 1000, 0, string.Empty, "6", false);
		waves[6]			= new Wave(new WaveSpawn[] 	{	new WaveSpawn("EnemyGoblin", 	string.Empty, 0, 16, 13, 100, false, 0)}, 1000, 0, "3", string.Empty, false);
	}
	
	/// <summary>
	/// All four level-1 towers are unlocked in campaign.
	/// </summary>
	protected override void LoadCampaignTowers()
	{
		unlockedTowers = new Dictionary<string, bool>();
		unlockedTowers.Add("ArcherLvl1", 		true);
		unlockedTowers.Add("ArtilleryLvl1",		true);
		unlockedTowers.Add("BarrackLvl1",		true);
		unlockedTowers.Add("MageLvl1",			true);
	}
	
	/// <summary>
	/// Heroic mode uses level settings 1 and caps upgrades at level 1. It starts with a single life
	/// and 170 gold, and heroes are not allowed.
	/// </summary>
	protected override void LoadHeroicMode()
	{
		GameSettings.LoadLevelSettings(1);

		maxUpgradeLevel = 1;
		
		LoadHeroicWaves();
		LoadHeroicTowers();
		
		currentLives			= 1;
		currentGold				= 170;
		
		canUseHeroes			= false;
	}
	
	/// <summary>
	/// Six waves using the shorter Wave constructor. Each spawn group repeats with the same
	/// settings inside its wave, apart from one goblin group in waves[3] whose sixth argument is
	/// 100 instead of 150.
	/// </summary>
	protected override void LoadHeroicWaves()
	{
		waves				= new Wave[6];
		waves[0]			= new Wave(new WaveSpawn[] 	{	new WaveSpawn("EnemyGoblin", string.Empty, 0, 4, 27, 60, false, 0),
		                                                new WaveSpawn("EnemyGoblin", string.Empty, 0, 4, 27, 60, false, 0),
		                                                new WaveSpawn("EnemyGoblin", string.Empty, 0, 4, 27, 60, false, 0),
		                                                new WaveSpawn("EnemyGoblin", string.Empty, 0, 4, 27, 60, false, 0),
		                                                new WaveSpawn("EnemyGoblin", string.Empty, 0, 4, 27, 60, false, 0)}, 800, 0, false);
		waves[1]			= new Wave(new WaveSpawn[] 	{	new WaveSpawn("EnemyGoblin", string.Empty, 0, 5, 27, 100, false, 0),
		                                                new WaveSpawn("EnemyFatOrc", string.Empty, 0, 3, 36, 100, false, 0),
		                                                new WaveSpawn("EnemyGoblin", string.Empty, 0, 5, 27, 100, false, 0),
		                                                new WaveSpawn("EnemyFatOrc", string.Empty, 0, 3, 36, 100, false, 0)}, 600, 0, false);
		waves[2]			= new Wave(new WaveSpawn[] 	{	new WaveSpawn("EnemyGoblin", string.Empty, 0, 8, 27, 60, false, 0),
		                                                new WaveSpawn("EnemyGoblin", string.Empty, 0, 8, 27, 60, false, 0),
		                                                new WaveSpawn("EnemyGoblin", string.Empty, 0, 8, 27, 60, false, 0)}, 800, 0, false);
		waves[3]			= new Wave(new WaveSpawn[] 	{	new WaveSpawn("EnemyFatOrc", string.Empty, 0, 2, 36, 100, false, 0),
		                                                new WaveSpawn("EnemyGoblin", string.Empty, 0, 6, 27, 150, false, 0),
		                                                new WaveSpawn("EnemyFatOrc", string.Empty, 0, 2, 36, 100, false, 0),
		                                                new WaveSpawn("EnemyGoblin", string.Empty, 0, 6, 27, 100, false, 0)}, 600, 0, false);
		waves[4]			= new Wave(new WaveSpawn[] 	{	new WaveSpawn("EnemyFatOrc", string.Empty, 0, 2, 36, 100, false, 0),
		                                                new WaveSpawn("EnemyFatOrc", string.Empty, 0, 2, 36, 100, false, 0),
		                                                new WaveSpawn("EnemyFatOrc", string.Empty, 0, 2, 36, 100, false, 0)}, 600, 0, false);
		waves[5]			= new Wave(new WaveSpawn[] 	{	new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 36, 200, false, 0),
		                                                new WaveSpawn("EnemyGoblin", string.Empty, 0, 20, 27, 60, false, 0)}, 600, 0, false);
	}
	
	protected override void LoadHeroicTowers()
	{
		unlockedTowers = new Dictionary<string, bool>();
		unlockedTowers.Add("ArcherLvl1", 		true);
		unlockedTowers.Add("ArtilleryLvl1",		true);
		unlockedTowers.Add("BarrackLvl1",		true);
		unlockedTowers.Add("MageLvl1",			true);
	}
	
	/// <summary>
	/// Same rules as heroic mode except that gold starts at 265, and there is a single wave instead
	/// of six.
	/// </summary>
	protected override void LoadIronMode()
	{
		GameSettings.LoadLevelSettings(1);

		maxUpgradeLevel = 1;
		
		LoadIronWaves();
		LoadIronTowers();
		
		currentLives			= 1;
		currentGold				= 265;
		
		canUseHeroes			= false;
	}
	
	/// <summary>
	/// The whole iron challenge is one wave made of ten spawn groups that alternate fat orcs and
	/// goblins. It ends with a goblin group whose fourth argument is 30.
	/// </summary>
	protected override void LoadIronWaves()
	{
		waves				= new Wave[1];
		waves[0]			= new Wave(new WaveSpawn[] 	{	new WaveSpawn("EnemyFatOrc", string.Empty, 0, 3, 54, 250, false, 0),
		                                                new WaveSpawn("EnemyGoblin", string.Empty, 0, 5, 18, 150, false, 0),
		                                                new WaveSpawn("EnemyGoblin", string.Empty, 0, 5, 18, 200, false, 0),
		                                                new WaveSpawn("EnemyFatOrc", string.Empty, 0, 3, 36, 150, false, 0),
		                                                new WaveSpawn("EnemyGoblin", string.Empty, 0, 7, 18, 100, false, 0),
		                                                new WaveSpawn("EnemyGoblin", string.Empty, 0, 7, 18, 120, false, 0),
		                                                new WaveSpawn("EnemyFatOrc", string.Empty, 0, 4, 72, 150, false, 0),
		                                                new WaveSpawn("EnemyGoblin", string.Empty, 0, 16, 18, 100, false, 0),
		                                                new WaveSpawn("EnemyFatOrc", string.Empty, 0, 6, 36, 150, false, 0),
		                                                new WaveSpawn("EnemyGoblin", string.Empty, 0, 30, 18, 100, false, 0)}, 800, 0, false);
	}
	
	/// <summary>
	/// Archer and mage towers are listed but set to false, so only the artillery and barrack towers
	/// are unlocked in iron mode.
	/// </summary>
	protected override void LoadIronTowers()
	{
		unlockedTowers = new Dictionary<string, bool>();
		unlockedTowers.Add("ArcherLvl1", 		false);
		unlockedTowers.Add("ArtilleryLvl1",		true);
		unlockedTowers.Add("BarrackLvl1",		true);
		unlockedTowers.Add("MageLvl1",			false);
	}
}
