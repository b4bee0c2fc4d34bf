/*
 * Sets up one stage on top of StageBase: which music track plays and pauses, when a portal sprite
 * is shown, a per-wave table of rotten spawn timers, flag positions, neighbouring scenes, and the
 * campaign waves and towers. InitCustom caches the boss music source, the portal sprite and the
 * RottenSpawn component, and the music and wave hooks below use those fields. The base class's
 * currentWave indexes portalTimers each time a wave flag is shown. rottenTimers is built here and
 * handed out through GetRottenTimers. Once the boss fight starts, musicBossPlaying steers
 * PauseMusic and UnpauseMusic to the boss track instead of the battle track.
 */
using UnityEngine;

using System.Collections.Generic;

public partial class Stage15 : StageBase
{
	/// <summary>
	/// Portal sprite cached in InitCustom; AfterNextWaveFlagShow activates or deactivates its
	/// GameObject for each wave.
	/// </summary>
	protected PackedSprite portal;
	/// <summary>
	/// One entry per wave index, read with currentWave: 0 hides the portal and any other value
	/// shows it.
	/// </summary>
	protected int[] portalTimers;
	/// <summary>
	/// Twenty rows of two numbers, built in LoadRottenTimers and returned as this same array by
	/// GetRottenTimers.
	/// </summary>
	protected int[][] rottenTimers;
	/// <summary>
	/// RottenSpawn component on this GameObject; AfterNextWaveStart asks it to update its timers in
	/// campaign mode, and DisableRottenSpawn switches it off.
	/// </summary>
	protected RottenSpawn rottenSpawn;
	AudioSource musicBoss;
	/// <summary>
	/// Set only by PlayMusicBossFight in this class, so once the boss music starts, pause and
	/// unpause act on musicBoss rather than musicBattle.
	/// </summary>
	bool musicBossPlaying;

	public Stage15 () : base (){}

	public override void PauseMusic()
	{
		// firstWaveSign is checked first, so the preparation track wins even if the boss flag is
		// set; otherwise the boss flag chooses between boss and battle tracks.
		if(firstWaveSign)
			musicPreparation.Pause();
		else if(musicBossPlaying)
			musicBoss.Pause();
		else
			musicBattle.Pause();
	}
	
	public override void UnpauseMusic()
	{
		if(firstWaveSign)
		{
			// The volume is reapplied before playing so that a music volume change made while the
			// game was paused takes effect on resume.
			musicPreparation.volume = 1f * GameSoundManager.GetVolumeMusic();
			musicPreparation.Play();
		}
		else if(musicBossPlaying)
		{
			musicBoss.volume = 1f * GameSoundManager.GetVolumeMusic();
			musicBoss.Play();
		}
		else
		{
			musicBattle.volume = 1f * GameSoundManager.GetVolumeMusic();
			musicBattle.Play();
		}
	}

	/// <summary>
	/// Stops the battle track, starts the boss track at the current music volume, and records that
	/// the boss track is now the one that pause and unpause must follow.
	/// </summary>
	public override void PlayMusicBossFight()
	{
		musicBattle.Stop();
		musicBoss.volume = GameSoundManager.GetVolumeMusic();
		musicBoss.Play();
		
		musicBossPlaying = true;
	}
	
	public void DisableRottenSpawn()
	{
		// Disabling the component stops Unity from calling its per-frame callbacks; the component
		// stays attached.
		rottenSpawn.enabled = false;
	}
	
	/// <summary>
	/// Both lookups use scene names: GameObject.Find searches active objects for one called Music
	/// Boss, and FindChild looks only among this transform's children for Portal. GetComponent is
	/// called on the result directly, so a missing object throws here.
	/// </summary>
	protected override void InitCustom()
	{
		//Init musics
		musicBoss = GameObject.Find("Music Boss").GetComponent<AudioSource>();
	
	
		// The timer tables are filled here so they exist before the wave hooks and GetRottenTimers
		// read them.
		LoadPortalTimers();
		LoadRottenTimers();

		// This stage has no tunnels and uses the wasteland terrain value for the base class.
		hasTunnels = false;
		terrain = terrainType.WASTELAND;
		portal = transform.FindChild("Portal").GetComponent<PackedSprite>();
		rottenSpawn = gameObject.GetComponent<RottenSpawn>();
		defendPoint = new Vector2(-670, -62);
	}

	/// <summary>
	/// Pauses what animates on its own: the portal animation (only while its GameObject is active,
	/// since AfterNextWaveFlagShow may have hidden it), every ExtraBubble among the direct
	/// children, and the RottenSpawn on this object.
	/// </summary>
	protected override void PauseCustom()
	{
		Transform gem = transform.FindChild("Portal");
		if (gem.gameObject.activeSelf)
			gem.GetComponent<PackedSprite>().PauseAnim();

		// Only direct children are visited, so an ExtraBubble nested deeper is not paused;
		// GetComponent yields null for children without one, which the check skips.
		for (int i = 0; i < transform.childCount; i++)
		{
			ExtraBubble extraBubble = transform.GetChild(i).GetComponent<ExtraBubble>();
			if (extraBubble != null)
			{
				extraBubble.Pause();
			}
		}
		// Fetched again with GetComponent rather than through the rottenSpawn field; both read the
		// component on this same GameObject.
		gameObject.GetComponent<RottenSpawn>().Pause();

	}

	/// <summary>
	/// Mirror of PauseCustom: resumes the portal animation if active, each ExtraBubble child, then
	/// RottenSpawn.
	/// </summary>
	protected override void UnpauseCustom()
	{
		Transform gem = transform.FindChild("Portal");
		if (gem.gameObject.activeSelf)
			gem.GetComponent<PackedSprite>().UnpauseAnim();

		for (int i = 0; i < transform.childCount; i++)
		{
			ExtraBubble extraBubble = transform.GetChild(i).GetComponent<ExtraBubble>();
			if (extraBubble != null)
			{
				extraBubble.Unpause();
			}
		}
		gameObject.GetComponent<RottenSpawn>().Unpause();
	}
	
	/// <summary>
	/// Entry k is 1 when wave k shows the portal. For example, entries 4, 7 and 8 are 1, so the
	/// portal appears for waves 4, 7 and 8 (counting from zero) and is hidden for waves 0 to 3.
	/// </summary>
	protected void LoadPortalTimers()
	{
		portalTimers = new int[] 
		{
			0, 0, 0, 0, 1,
				
			0, 0, 1, 1, 0,
				
			0, 1, 0, 1, 0,
				
			0, 1, 1, 0, 1,
		};
	}
	
	/// <summary>
	/// Rows 0 to 9 and row 13 are {10, 0}; rows 10 to 12 are {15, 1}, rows 14, 15 and 18 are {15,
	/// 2}, rows 16 and 17 are {15, 3}, and row 19 ends at {15, 6}. How each pair is read is up to
	/// the caller of GetRottenTimers.
	/// </summary>
	protected void LoadRottenTimers()
	{
		rottenTimers = new int[20][];
		
		rottenTimers[0] = new int[] {10, 0};
		rottenTimers[1] = new int[] {10, 0}; 
		rottenTimers[2] = new int[] {10, 0}; 
		rottenTimers[3] = new int[] {10, 0};
		rottenTimers[4] = new int[] {10, 0};
		rottenTimers[5] = new int[] {10, 0};
		rottenTimers[6] = new int[] {10, 0};
		rottenTimers[7] = new int[] {10, 0};
		rottenTimers[8] = new int[] {10, 0};
		rottenTimers[9] = new int[] {10, 0};
		rottenTimers[10] = new int[] {15, 1};
		rottenTimers[11] = new int[] {15, 1};
		rottenTimers[12] = new int[] {15, 1};
		rottenTimers[13] = new int[] {10, 0};
		rottenTimers[14] = new int[] {15, 2};
		rottenTimers[15] = new int[] {15, 2};
		rottenTimers[16] = new int[] {15, 3};
		rottenTimers[17] = new int[] {15, 3};
		rottenTimers[18] = new int[] {15, 2};
		rottenTimers[19] = new int[] {15, 6};
	}
	
	/// <summary>
	/// Returns the array itself, not a copy, so a caller that writes into it changes the table this
	/// stage holds.
	/// </summary>
	public int[][] GetRottenTimers()
	{
		return rottenTimers;
	}
	
	/// <summary>
	/// Each of the three arrays has entries at indices 0 to 2. The default layout gives each entry
	/// two positions; the 4-3 and 16-10 layouts keep only the first position of each default pair.
	/// Every position uses z = -895.
	/// </summary>
	protected override void LoadFlagPositions()
	{
		flagsPositions = new Vector3[3][];
	
		//Default difficulty
		flagsPositions[0] = 
			new Vector3[] { new Vector3(-155, 464, -895),  new Vector3(-79, 625, -895) };
		flagsPositions[1] = 
			new Vector3[] { new Vector3(293, 186, -895),   new Vector3(444, 381, -895) };
		flagsPositions[2] = 
			new Vector3[] { new Vector3(248, -424, -895),  new Vector3(198, -612, -895) };
		
		//4-3 difficulty
		flagsPositions43 = new Vector3[3][];
		flagsPositions43[0] = 
			new Vector3[] { new Vector3(-155, 464, -895) };
		flagsPositions43[1] = 
				new Vector3[] { new Vector3(293, 186, -895) };
		flagsPositions43[2] = 
				new Vector3[] { new Vector3(248, -424, -895) };
		
		//16-10 difficulty
		flagsPositions1610 = new Vector3[3][];
		flagsPositions1610[0] = 
			new Vector3[] { new Vector3(-155, 464, -895) };
		flagsPositions1610[1] = 
				new Vector3[] { new Vector3(293, 186, -895) };
		flagsPositions1610[2] = 
				new Vector3[] { new Vector3(248, -424, -895) };
	}
	
	/// <summary>
	/// The scene name must be in the build's scene list for Application.LoadLevel to load it.
	/// </summary>
	protected override void LoadPreviousLevel()
	{
		Application.LoadLevel("Stage14");		
	}
	
	/// <summary>
	/// Same rule as LoadPreviousLevel: Stage16 must be in the build's scene list.
	/// </summary>
	protected override void LoadNextLevel()
	{
		Application.LoadLevel("Stage16");		
	}
	
	/// <summary>
	/// Campaign setup: level settings 5, then the waves and towers, then 20 lives and 800 gold with
	/// heroes allowed.
	/// </summary>
	protected override void LoadCampaignMode()
	{	
		GameSettings.LoadLevelSettings(5);
		LoadCampaignWaves();
		LoadCampaignTowers();
	
		currentLives = 20;
		currentGold = 800;
		
		canUseHeroes = true;
	}	
	
	/// <summary>
	/// Only campaign mode refreshes the rotten spawn timers when a wave starts; other modes leave
	/// RottenSpawn as it was.
	/// </summary>
	protected override void AfterNextWaveStart()
	{	
		if(GameData.GetGameMode() == Constants.gameMode.GAME_MODE_CAMPAIGN)
			rottenSpawn.UpdateSpawnTimers();
	}
	
	/// <summary>
	/// Any nonzero entry shows the portal. For example, at currentWave 7 portalTimers[7] is 1 and
	/// the portal is activated; at currentWave 9 the entry is 0 and it is hidden. currentWave must
	/// be within the table's 20 entries.
	/// </summary>
	protected override void AfterNextWaveFlagShow()
	{
		if(portalTimers[currentWave] == 0)
			portal.gameObject.SetActive(false);
		else
			portal.gameObject.SetActive(true);
	}
	
	protected override void LoadCampaignWaves()
	{
		// Each Wave takes an array of WaveSpawn entries followed by positional settings, so
		// argument order must match the Wave and WaveSpawn constructors. Waves sit in array order,
		// and several consecutive waves reuse identical spawn lists, such as the two EnemyThing
		// waves with spacings 541, 271 and 180.
		waves = new Wave[]
		{
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyZombie", "", 0, 2, 108, 100, false, 0),
					new WaveSpawn("EnemyZombie", "", 0, 3, 90, 100, false, 0),
					new WaveSpawn("EnemyZombie", "", 0, 5, 72, 100, false, 0)
				},
				800, 2, "", "47"
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemySpiderSmall", "", 0, 3, 54, 100, false, 0),
					new WaveSpawn("EnemySpiderSmall", "", 0, 5, 45, 100, false, 0),
					new WaveSpawn("EnemySpiderSmall", "", 0, 7, 36, 100, false, 0),
					new WaveSpawn("EnemySpiderSmall", "", 0, 10, 27, 100, false, 0)
				},
				900, 0
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyZombie", "", 0, 3, 72, 100, false, 0),
					new WaveSpawn("EnemyZombie", "", 0, 5, 54, 100, false, 0),
					new WaveSpawn("EnemyZombie", "", 0, 5, 45, 100, false, 0)
				},
				1000, 2
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemySpiderSmall", "", 0, 8, 36, 100, false, 0),
					new WaveSpawn("EnemySpiderSmall", "", 0, 12, 27, 100, false, 0)
				},
				0, 0
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyGargoyle", "", 0, 8, 54, 100, false, 0)
				},
				800, 0, "", "", true
				),
		
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyGargoyle", "", 0, 8, 54, 100, false, 0)
				},
				0, 2, "", "", true
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyDemon", "", 0, 4, 54, 100, false, 0),
					new WaveSpawn("EnemyDemon", "", 0, 6, 54, 100, false, 0),
					new WaveSpawn("EnemyDemon", "", 0, 8, 54, 100, false, 0)
				},
				800, 1
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemySpiderSmall", "", 0, 10, 54, 100, false, 0),
					new WaveSpawn("EnemySpider", "", 0, 4, 108, 200, false, 0),
					new WaveSpawn("EnemyRottenSpider", "", 0, 2, 722, 200, false, 0)
				},
				1200, 0, "", "48"
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyZombie", "", 0, 5, 108, 100, false, 0),
					new WaveSpawn("EnemyZombie", "", 0, 5, 90, 100, false, 0),
					new WaveSpawn("EnemyZombie", "", 0, 5, 72, 100, false, 0),
					new WaveSpawn("EnemyZombie", "", 0, 5, 72, 100, false, 0)
				},
				0, 2
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyRottenSpider", "", 0, 1, 451, 500, false, 0),
					new WaveSpawn("EnemyRottenSpider", "", 0, 3, 361, 100, false, 0)
				},
				1200, 0
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyZombie", "", 0, 30, 90, 100, false, 0)
				},
				0, 2
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyDemonWolf", "", 0, 5, 54, 50, false, 0),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 2),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 2),
					new WaveSpawn("EnemyDemonMage", "", 0, 1, 0, 200, true, 0),
					new WaveSpawn("EnemyDemon", "", 0, 6, 72, 250, false, 0),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 2),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 2),
					new WaveSpawn("EnemyDemonMage", "", 0, 1, 54, 200, true, 0),
					new WaveSpawn("EnemyDemon", "", 0, 6, 72, 100, false, 0)
				},
				1100, 1
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyGargoyle", "", 0, 6, 90, 80, false, 0),
					new WaveSpawn("EnemyGargoyle", "", 0, 6, 72, 80, false, 0),
					new WaveSpawn("EnemyGargoyle", "", 0, 6, 54, 80, false, 0)
				},
				1400, 0, "", "", true
				),

			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyDemonImp", "", 0, 3, 217, 100, false, 0),
					new WaveSpawn("EnemyDemonImp", "", 0, 3, 108, 100, false, 0),
					new WaveSpawn("EnemyDemonImp", "", 0, 4, 54, 100, false, 0)
				},
				0, 1, "", "", true
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyGargoyle", "", 0, 4, 108, 60, false, 0),
					new WaveSpawn("EnemyGargoyle", "", 0, 4, 90, 60, false, 0),
					new WaveSpawn("EnemyGargoyle", "", 0, 4, 72, 60, false, 0)
				},
				0, 2, "", "", true
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyRottenTree", "", 0, 1, 0, 0, false, 0),
					new WaveSpawn("EnemyRottenTree", "", 0, 4, 180, 200, false, 0),
					new WaveSpawn("EnemyRottenTree", "", 0, 6, 180, 200, false, 0)
				},
				1200, 2, "", "50"
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyRottenTree", "", 0, 1, 0, 0, false, 0),
					new WaveSpawn("EnemyRottenTree", "", 0, 3, 180, 0, false, 0),
					new WaveSpawn("EnemyRottenTree", "", 0, 4, 144, 0, false, 0)
				},
				1400, 0
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyRottenTree", "", 0, 1, 0, 0, false, 0),
					new WaveSpawn("EnemyRottenTree", "", 0, 3, 180, 0, false, 0),
					new WaveSpawn("EnemyRottenTree", "", 0, 4, 144, 0, false, 0)
				},
				0, 2
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyRottenTree", "", 0, 1, 0, 0, false, 0),
					new WaveSpawn("EnemyRottenTree", "", 0, 5, 144, 0, false, 0)
				},
				1600, 0
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyDemonWolf", "", 0, 3, 36, 300, false, 0),
					new WaveSpawn("EnemyDemonWolf", "", 0, 3, 36, 700, false, 0),
					new WaveSpawn("EnemyDemonWolf", "", 0, 4, 36, 300, false, 0)
				},
				0, 1
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyRottenTree", "", 0, 1, 0, 0, false, 0),
					new WaveSpawn("EnemyRottenTree", "", 0, 5, 144, 0, false, 0)
				},
				0, 2
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyThing", "", 0, 1, 0, 0, true, 0),
					new WaveSpawn("EnemyThing", "", 0, 1, 361, 0, false, 0)
				},
				1600, 0, "", "51"
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyThing", "", 0, 1, 0, 0, true, 0),
					new WaveSpawn("EnemyThing", "", 0, 2, 361, 0, false, 0)
				},
				0, 2
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyGargoyle", "", 0, 10, 54, 0, false, 0),
					new WaveSpawn("EnemyGargoyle", "", 0, 10, 36, 100, false, 0)
				},
				1600, 0, "", "", true
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyDemonImp", "", 0, 5, 72, 100, false, 0),
					new WaveSpawn("EnemyDemonImp", "", 0, 5, 63, 100, false, 0),
					new WaveSpawn("EnemyDemonImp", "", 0, 10, 54, 100, false, 0)
				},
				0, 1, "", "", true
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyGargoyle", "", 0, 10, 54, 0, false, 0),
					new WaveSpawn("EnemyGargoyle", "", 0, 10, 36, 100, false, 0)
				},
				0, 2, "", "", true
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyThing", "", 0, 1, 54, 200, false, 0),
					new WaveSpawn("EnemyRottenSpider", "", 0, 2, 90, 100, false, 0),
					new WaveSpawn("EnemyThing", "", 0, 1, 54, 200, false, 0),
					new WaveSpawn("EnemyRottenSpider", "", 0, 3, 90, 100, false, 0)
				},
				1000, 0
				),

			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyZombie", "", 0, 10, 54, 50, false, 0),
					new WaveSpawn("EnemyThing", "", 0, 1, 54, 50, false, 0),
					new WaveSpawn("EnemyZombie", "", 0, 10, 54, 50, false, 0),
					new WaveSpawn("EnemyThing", "", 0, 1, 54, 50, false, 0)
				},
				0, 2
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyNecromancer", "", 0, 3, 361, 200, false, 0),
					new WaveSpawn("EnemyThing", "", 0, 2, 361, 200, false, 0),
					new WaveSpawn("EnemyNecromancer", "", 0, 3, 361, 200, false, 0)
				},
				1800, 0
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyNecromancer", "", 0, 3, 361, 200, false, 0),
					new WaveSpawn("EnemyThing", "", 0, 2, 361, 200, false, 0),
					new WaveSpawn("EnemyNecromancer", "", 0, 3, 361, 200, false, 0)
				},
				0, 2
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyDemonWolf", "", 0, 5, 36, 100, false, 0),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 2),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 0),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 2),
					new WaveSpawn("EnemyDemonMage", "", 0, 1, 0, 200, true, 0),
					new WaveSpawn("EnemyDemonWolf", "", 0, 5, 36, 100, false, 0),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 2),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 0),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 2),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 2),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 0),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 2),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 2),
					new WaveSpawn("EnemyDemonMage", "", 0, 1, 0, 100, true, 0),
					new WaveSpawn("EnemyDemonWolf", "", 0, 5, 36, 100, false, 0),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 2),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 0),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 2),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 0),
					new WaveSpawn("EnemyDemon", "", 0, 1, 0, 30, true, 2),
					new WaveSpawn("EnemyDemon", "", 0, 30, 36, 300, false, 0),
					new WaveSpawn("EnemyDemonWolf", "", 0, 5, 36, 100, false, 0)
				},
				1800, 1
				),
				
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyNecromancer", "", 0, 3, 72, 300, false, 0),
					new WaveSpawn("EnemyThing", "", 0, 2, 361, 400, false, 0),
					new WaveSpawn("EnemyNecromancer", "", 0, 3, 72, 300, false, 0)
				},
				1200, 0
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyDemonMage", "", 0, 1, 54, 200, false, 0),
					new WaveSpawn("EnemyDemonWolf", "", 0, 4, 36, 200, false, 0),
					new WaveSpawn("EnemyDemonWolf", "", 0, 4, 36, 200, false, 0),
					new WaveSpawn("EnemyDemonMage", "", 0, 1, 54, 200, false, 0),
					new WaveSpawn("EnemyDemonWolf", "", 0, 4, 36, 200, false, 0),
					new WaveSpawn("EnemyDemonWolf", "", 0, 4, 36, 200, false, 0)
				},
				0, 1
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyRottenTree", "", 0, 5, 72, 200, false, 0),
					new WaveSpawn("EnemyThing", "", 0, 2, 361, 400, false, 0)
				},
				0, 2
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyThing", "", 0, 2, 541, 300, false, 0),
					new WaveSpawn("EnemyThing", "", 0, 2, 271, 300, false, 0),
					new WaveSpawn("EnemyThing", "", 0, 2, 180, 300, false, 0)
				},
				1600, 0
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyThing", "", 0, 2, 541, 300, false, 0),
					new WaveSpawn("EnemyThing", "", 0, 2, 271, 300, false, 0),
					new WaveSpawn("EnemyThing", "", 0, 2, 180, 300, false, 0)
				},
				0, 2
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyRottenTree", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyRottenTree", "", 0, 1, 0, 80, true, 2),
					new WaveSpawn("EnemyRottenTree", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyRottenTree", "", 0, 1, 0, 80, true, 2),
					new WaveSpawn("EnemyRottenBoss", "", 0, 1, 0, 600, true, 0),
					new WaveSpawn("EnemyRottenTree", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyRottenTree", "", 0, 1, 0, 80, true, 2),
					new WaveSpawn("EnemyRottenTree", "", 0, 1, 0, 0, true, 1),
					new WaveSpawn("EnemyRottenTree", "", 0, 1, 0, 80, true, 2),
					new WaveSpawn("EnemyRottenTree", "", 0, 12, 180, 400, false, 0)
				},
				2500, 0
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyDemon", "", 0, 0, 0, 1000, false, 0),
					new WaveSpawn("EnemyDemonMage", "", 0, 1, 0, 200, false, 0),
					new WaveSpawn("EnemyDemon", "", 0, 5, 36, 100, false, 0),
					new WaveSpawn("EnemyDemon", "", 0, 5, 36, 100, false, 0),
					new WaveSpawn("EnemyDemonMage", "", 0, 1, 0, 200, false, 0),
					new WaveSpawn("EnemyDemon", "", 0, 8, 36, 100, false, 0),
					new WaveSpawn("EnemyDemon", "", 0, 8, 36, 100, false, 0),
					new WaveSpawn("EnemyDemonMage", "", 0, 1, 0, 200, false, 0),
					new WaveSpawn("EnemyDemon", "", 0, 10, 36, 100, false, 0),
					new WaveSpawn("EnemyDemon", "", 0, 10, 36, 200, false, 0)
				},
				0, 1
				),
			
			new Wave(
				new WaveSpawn[]
				{
					new WaveSpawn("EnemyRottenTree", "", 0, 0, 0, 600, false, 0),
					new WaveSpawn("EnemyRottenTree", "", 0, 10, 217, 300, false, 0),
					new WaveSpawn("EnemyRottenTree", "", 0, 10, 180, 300, false, 0)
				},
				0, 2
				)
		};
	}
	
	/// <summary>
	/// A fresh dictionary is built first because Dictionary.Add throws on a key already present.
	/// All twenty tower keys, five in each of the four families, are marked true.
	/// </summary>
	protected override void LoadCampaignTowers()
	{
		unlockedTowers = new Dictionary<string, bool>();
		
		//Archers
		unlockedTowers.Add("ArcherLvl1", true);
		unlockedTowers.Add("ArcherLvl2", true);
		unlockedTowers.Add("ArcherLvl3", true);
		unlockedTowers.Add("ArcherRanger", true);
		unlockedTowers.Add("ArcherMusketeer", true);
		
		//Artillery
		unlockedTowers.Add("ArtilleryLvl1", true);
		unlockedTowers.Add("ArtilleryLvl2", true);
		unlockedTowers.Add("ArtilleryLvl3", true);
		unlockedTowers.Add("ArtilleryBFG", true);
		unlockedTowers.Add("ArtilleryTesla", true);
		
		//Barracks
		unlockedTowers.Add("BarrackLvl1", true);
		unlockedTowers.Add("BarrackLvl2", true);
		unlockedTowers.Add("BarrackLvl3", true);
		unlockedTowers.Add("BarrackHolyOrder", true);
		unlockedTowers.Add("BarrackBarbarian", true);
		
		//Mages
		unlockedTowers.Add("MageLvl1", true);
		unlockedTowers.Add("MageLvl2", true);
		unlockedTowers.Add("MageLvl3", true);
		unlockedTowers.Add("MageArcane", true);
		unlockedTowers.Add("MageSorcerer", true);
	}
	
	/// <summary>
	/// Heroic setup loads the same level settings as campaign. It then caps upgrades at level 5 and
	/// gets its waves and towers from LoadHeroicWaves and LoadHeroicTowers. Play starts with 1 life
	/// and 1000 gold, heroes allowed.
	/// </summary>
	protected override void LoadHeroicMode()
	{
		GameSettings.LoadLevelSettings(5);
		maxUpgradeLevel = 5;
	
		LoadHeroicWaves();
		LoadHeroicTowers();
		currentLives = 1;
		currentGold = 1000;
		
		canUseHeroes = true;
	}
}
