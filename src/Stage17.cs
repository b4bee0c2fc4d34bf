/*
 * Sets up one stage of a wave-based defence game on top of StageBase: it picks its scene objects,
 * pauses and resumes its music and sprite animations, fills the flag position tables, names the
 * levels on either side, and builds its campaign starting values and wave list. InitCustom fills
 * musicBoss and barricades, so it has to run before PlayMusicBossFight and the pause and unpause
 * methods, all of which use those fields. Two pieces of state carry across calls. musicBossPlaying
 * decides which track the music pause methods act on, and the barricadeWasAnimating flags carry
 * each barricade's animation state from PauseCustom to UnpauseCustom.
 */
using UnityEngine;

public partial class Stage17 : StageBase 
{
	
	/// <summary>
	/// Filled by InitCustom from the children Barricade1 to Barricade3 in that order. The pause and
	/// unpause code reads indexes 0 to 2 directly, so the array must hold exactly three barricades
	/// with a PackedSprite on each.
	/// </summary>
	protected Barricade[] barricades;

	//music
	private AudioSource musicBoss;
	/// <summary>
	/// Set to true only by PlayMusicBossFight and never cleared in this class. Once it is set,
	/// pause and unpause work on the boss track instead of the battle track, unless firstWaveSign
	/// is set.
	/// </summary>
	private bool musicBossPlaying;

	//animation
	protected bool barricadeWasAnimating1;
	/// <summary>
	/// Together with barricadeWasAnimating1, these flags record which barricades were animating
	/// when PauseCustom ran. UnpauseCustom then resumes only those barricades. They start false, so
	/// an unpause with no earlier pause resumes no barricade.
	/// </summary>
	protected bool barricadeWasAnimating2;
	protected bool barricadeWasAnimating3;

	/// <summary>
	/// Switches from the battle track to the boss track. The volume is taken from the current music
	/// setting when the track starts.
	/// </summary>
	public override void PlayMusicBossFight()
	{
		// The battle track is stopped first so the two tracks never play together.
		musicBattle.Stop();
		musicBoss.volume = GameSoundManager.GetVolumeMusic();
		musicBoss.Play();
		// Set after Play so that later PauseMusic and UnpauseMusic calls pick the boss track.
		musicBossPlaying = true;
	}

	/// <summary>
	/// Pauses whichever track counts as current. The checks run in a fixed order: preparation music
	/// when firstWaveSign is set, then boss music when musicBossPlaying is set, otherwise battle
	/// music.
	/// </summary>
	public override void PauseMusic()
	{
		// firstWaveSign is checked first, so it wins even when musicBossPlaying is also true.
		if(firstWaveSign)
			musicPreparation.Pause();
		else if(musicBossPlaying)
			musicBoss.Pause();
		else
			musicBattle.Pause();
	}

	/// <summary>
	/// Mirrors PauseMusic with the same order of checks, so the track that was paused is the one
	/// that resumes.
	/// </summary>
	public override void UnpauseMusic()
	{	
		if(firstWaveSign)
		{
			// The volume is read again from GameSoundManager on every resume, so a music volume
			// change made while paused takes effect. Multiplying by 1.0f leaves the value
			// unchanged, for example 0.6 stays 0.6.
			musicPreparation.volume = 1.0f * GameSoundManager.GetVolumeMusic();
			musicPreparation.Play();
		}
		else if(musicBossPlaying)
		{
			// Same volume refresh as above, applied to the boss track.
			musicBoss.volume = 1.0f * GameSoundManager.GetVolumeMusic();
			musicBoss.Play();
		}
		else
		{
			// Same volume refresh, applied to the battle track in the fallback case.
			musicBattle.volume = 1.0f * GameSoundManager.GetVolumeMusic();
			musicBattle.Play();
		}
	}

	/// <summary>
	/// Stage-specific setup. It looks up the boss music source and the three barricades, and it
	/// sets the terrain, the tunnel flag and the defend point that StageBase fields hold.
	/// </summary>
	protected override void InitCustom()
	{
		// GameObject.Find returns null when no active object has this exact name. GetComponent
		// would then throw, so the scene must contain an active "Music Boss" object with an
		// AudioSource.
		musicBoss = GameObject.Find("Music Boss").GetComponent<AudioSource>();

		// This stage sets hasTunnels to false and uses grass terrain.
		hasTunnels = false;
		terrain = StageBase.terrainType.GRASS;

		// The array size and the order of the three lookups below fix which barricade each index
		// refers to. The pause code depends on index 0 being Barricade1, index 1 Barricade2 and
		// index 2 Barricade3.
		barricades = new Barricade[3];
		// FindChild searches only this object's children by name. A missing child gives null, and
		// the chained GetComponent then fails.
		barricades[0] = transform.FindChild("Barricade1").GetComponent<Barricade>();
		barricades[1] = transform.FindChild("Barricade2").GetComponent<Barricade>();
		barricades[2] = transform.FindChild("Barricade3").GetComponent<Barricade>();
		
		// Stage-specific defend point, stored in the StageBase field.
		defendPoint = new Vector2( -622, 40 );
	}

	/// <summary>
	/// Freezes the stage's own animations: every child named Flag, and all three barricades. It
	/// saves each barricade's prior state first, which UnpauseCustom needs.
	/// </summary>
	protected override void PauseCustom()
	{
		//flags
		foreach(Transform child in transform)
		{
			// Iterating a Transform visits only its direct children. Only children named exactly
			// "Flag" are paused, and each must carry a PackedSprite.
			if(child.name == "Flag")
				child.GetComponent<PackedSprite>().PauseAnim();
		}

		//barricade
		barricadeWasAnimating1 = barricades[0].GetComponent<PackedSprite>().IsAnimating();
		barricadeWasAnimating2 = barricades[1].GetComponent<PackedSprite>().IsAnimating();
		barricadeWasAnimating3 = barricades[2].GetComponent<PackedSprite>().IsAnimating();
		// All three barricades are paused whether or not they were animating. The saved flags are
		// what tell them apart later.
		barricades[0].GetComponent<PackedSprite>().PauseAnim();
		barricades[1].GetComponent<PackedSprite>().PauseAnim();
		barricades[2].GetComponent<PackedSprite>().PauseAnim();
	}
	
	/// <summary>
	/// Undoes PauseCustom. Flags always resume, but a barricade resumes only if its saved flag says
	/// it was animating. This relies on PauseCustom having run first.
	/// </summary>
	protected override void UnpauseCustom()
	{
		//flags
		foreach(Transform child in transform)
		{
			// Flags are resumed with no saved state, which treats every child named Flag as
			// animating before the pause.
			if(child.name == "Flag")
				child.GetComponent<PackedSprite>().UnpauseAnim();
		}

		//barricade
		if(barricadeWasAnimating1)
			barricades[0].GetComponent<PackedSprite>().UnpauseAnim();
		// Each barricade is checked on its own. For example, if only the second barricade was
		// animating at pause time, only index 1 is resumed and indexes 0 and 2 stay frozen.
		if(barricadeWasAnimating2)
			barricades[1].GetComponent<PackedSprite>().UnpauseAnim();
		if(barricadeWasAnimating3)
			barricades[2].GetComponent<PackedSprite>().UnpauseAnim();
	}

	/// <summary>
	/// Fills three parallel tables of flag positions. Each table has five rows, and each row is a
	/// pair of points.
	/// </summary>
	protected override void LoadFlagPositions()
	{
		// Five rows of two Vector3 each. Every point in all three tables uses z = -895.
		flagsPositions = new Vector3[5][];
		// Row 0 is the same in all three tables.
		flagsPositions[0] = new Vector3[2]; flagsPositions[0][0] = new Vector3(71, 448, -895); flagsPositions[0][1] = new Vector3(128, 625, -895);
		flagsPositions[1] = new Vector3[2]; flagsPositions[1][0] = new Vector3(759, 83, -895); flagsPositions[1][1] = new Vector3(1028, 90, -895);
		flagsPositions[2] = new Vector3[2]; flagsPositions[2][0] = new Vector3(759, 8, -895); flagsPositions[2][1] = new Vector3(1028, 40, -895);
		flagsPositions[3] = new Vector3[2]; flagsPositions[3][0] = new Vector3(759, -246, -895); flagsPositions[3][1] = new Vector3(1028, -268, -895);
		flagsPositions[4] = new Vector3[2]; flagsPositions[4][0] = new Vector3(687, 50, -895); flagsPositions[4][1] = new Vector3(1071, 64, -895);

		// flagsPositions43 keeps row 0 from the first table but uses different x and y values in
		// rows 1 to 4.
		flagsPositions43 = new Vector3[5][];
		flagsPositions43[0] = new Vector3[2]; flagsPositions43[0][0] = new Vector3(71, 448, -895); flagsPositions43[0][1] = new Vector3(128, 625, -895);
		flagsPositions43[1] = new Vector3[2]; flagsPositions43[1][0] = new Vector3(641, 87, -895); flagsPositions43[1][1] = new Vector3(782, 66, -895);
		flagsPositions43[2] = new Vector3[2]; flagsPositions43[2][0] = new Vector3(641, 12, -895); flagsPositions43[2][1] = new Vector3(782, 22, -895);
		flagsPositions43[3] = new Vector3[2]; flagsPositions43[3][0] = new Vector3(641, -258, -895); flagsPositions43[3][1] = new Vector3(802, -244, -895);
		flagsPositions43[4] = new Vector3[2]; flagsPositions43[4][0] = new Vector3(577, -52, -895); flagsPositions43[4][1] = new Vector3(818, 42, -895);	

		// flagsPositions1610 repeats flagsPositions value for value in all five rows.
		flagsPositions1610 = new Vector3[5][];
		flagsPositions1610[0] = new Vector3[2]; flagsPositions1610[0][0] = new Vector3(71, 448, -895); flagsPositions1610[0][1] = new Vector3(128, 625, -895);
		flagsPositions1610[1] = new Vector3[2]; flagsPositions1610[1][0] = new Vector3(759, 83, -895); flagsPositions1610[1][1] = new Vector3(1028, 90, -895);
		flagsPositions1610[2] = new Vector3[2]; flagsPositions1610[2][0] = new Vector3(759, 8, -895); flagsPositions1610[2][1] = new Vector3(1028, 40, -895);
		flagsPositions1610[3] = new Vector3[2]; flagsPositions1610[3][0] = new Vector3(759, -246, -895); flagsPositions1610[3][1] = new Vector3(1028, -268, -895);
		flagsPositions1610[4] = new Vector3[2]; flagsPositions1610[4][0] = new Vector3(687, 50, -895); flagsPositions1610[4][1] = new Vector3(1071, 64, -895);
	}

	/// <summary>
	/// Loads the stage before this one by scene name.
	/// </summary>
	protected override void LoadPreviousLevel()
	{
		// The name must match a scene in the build settings for Application.LoadLevel to find it.
		Application.LoadLevel("Stage16");
	}

	/// <summary>
	/// Loads the stage after this one by scene name.
	/// </summary>
	protected override void LoadNextLevel()
	{
		// Same requirement: "Stage18" must be a scene in the build settings.
		Application.LoadLevel("Stage18");
	}

	/// <summary>
	/// Sets up campaign mode. It loads the level settings, then the waves and towers, then fixes
	/// the starting lives and gold and allows heroes.
	/// </summary>
	protected override void LoadCampaignMode()
	{
		// Runs before the waves and towers are built.
		GameSettings.LoadLevelSettings(5);

		LoadCampaignWaves();
		LoadCampaignTowers();

		// The campaign starts with 20 lives and 800 gold. These assignments come after the wave
		// and tower loading.
		currentLives = 20;
		currentGold = 800;

		// Heroes are allowed on this stage in campaign mode.
		canUseHeroes = true;
	}

	/// <summary>
	/// Replaces waves with this stage's campaign list. Each Wave is built from a WaveSpawn array
	/// followed by two integers, two empty strings and a bool. The array order is the wave order,
	/// so inserting or removing a Wave shifts the index of every wave after it.
	/// </summary>
	protected override void LoadCampaignWaves()
	{
		// Patterns kept across the list. The last Wave bool is true on every wave made only of
		// EnemyGargoyle spawns, and on no other wave. The second Wave integer ranges from 0 to 4,
		// and 4 appears only on the EnemyBossBandit wave, which also has the largest first
		// integer, 2000. Every WaveSpawn ending in 1 or 2 passes true, with a fourth argument of 1
		// and a fifth of 0. Each entry ending in 1 is directly followed by an entry of the same
		// enemy type ending in 2, so edits should keep these pairs together.
		waves = new Wave[]
		{
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyBandit", string.Empty, 0, 0, 0, 180, false, 0),
					  new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 27, 300, false, 0),
					  new WaveSpawn("EnemyBandit", string.Empty, 0, 7, 27, 100, false, 0),}, 800, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyBrigand", string.Empty, 0, 4, 45, 100, false, 0),
				      new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 45, 100, false, 0),}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					{new WaveSpawn("EnemyBandit", string.Empty, 0, 0, 0, 250, false, 0),
					 new WaveSpawn("EnemyBandit", string.Empty, 0, 4, 27, 250, false, 0),
					 new WaveSpawn("EnemyBandit", string.Empty, 0, 4, 36, 0, false, 0),
					 new WaveSpawn("EnemyBandit", string.Empty, 0, 4, 27, 0, false, 0),}, 1000, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
				    {new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 30, true, 0),
				     new WaveSpawn("EnemyBrigand", string.Empty, 0, 4, 45, 100, false, 0),
					 new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 45, 30, false, 0),}, 0, 2, string.Empty, string.Empty, false),

			new Wave(new WaveSpawn[]
					{new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 4, 27, 50, false, 0),
					 new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 50, false, 0),
					 new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 50, false, 0),}, 0, 3, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					{new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 4, 45, 50, false, 0),
					 new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 5, 45, 50, false, 0),
					 new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 45, 50, false, 0),
					 new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 45, 50, false, 0),
					 new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 45, 50, false, 0),}, 1000, 0, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					{new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 0, 0, 50, false, 0),
					 new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 4, 18, 10, false, 0),
					 new WaveSpawn("EnemyWolf", string.Empty, 0, 1, 27, 130, true, 0),
					 new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 18, 10, false, 0),
					 new WaveSpawn("EnemyWolf", string.Empty, 0, 2, 27, 130, false, 0),
					 new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 18, 10, false, 0),
					 new WaveSpawn("EnemyWolf", string.Empty, 0, 2, 27, 130, false, 0),
					 new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 8, 27, 80, false, 0),
					 new WaveSpawn("EnemyWolf", string.Empty, 0, 2, 27, 50, false, 0),}, 0, 3, string.Empty, string.Empty, false),

			new Wave(new WaveSpawn[]
					{new WaveSpawn("EnemyGargoyle", string.Empty, 0, 6, 72, 150, false, 0),
					 new WaveSpawn("EnemyGargoyle", string.Empty, 0, 7, 72, 150, false, 0),}, 700, 1, string.Empty, string.Empty, true),
			new Wave(new WaveSpawn[]
					{new WaveSpawn("EnemyGargoyle", string.Empty, 0, 6, 54, 100, false, 0),
					 new WaveSpawn("EnemyGargoyle", string.Empty, 0, 6, 54, 100, false, 0),
					 new WaveSpawn("EnemyGargoyle", string.Empty, 0, 8, 45, 100, false, 0),}, 0, 3, string.Empty, string.Empty, true),
			new Wave(new WaveSpawn[]
					{new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 8, 36, 50, false, 0),
					 new WaveSpawn("EnemySpider", string.Empty, 0, 4, 45, 50, false, 0),
					 new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 10, 36, 50, false, 0),}, 700, 0, string.Empty, string.Empty, false),
			
			new Wave(new WaveSpawn[]
					{new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 0),
					 new WaveSpawn("EnemyBrigand", string.Empty, 0, 5, 36, 250, false, 0),
					 new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
					 new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 30, true, 2),
					 new WaveSpawn("EnemyBrigand", string.Empty, 0, 8, 36, 150, false, 0),}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					{new WaveSpawn("EnemySpider", string.Empty, 0, 3, 72, 200, false, 0),
					 new WaveSpawn("EnemySpiderSmall", string.Empty, 0, 6, 27, 300, false, 0),
					 new WaveSpawn("EnemySpider", string.Empty, 0, 4, 63, 300, false, 0),}, 800, 0, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyBandit", string.Empty, 0, 0, 0, 90, false, 0),
					  new WaveSpawn("EnemyBandit", string.Empty, 0, 5, 27, 200, false, 0),
					  new WaveSpawn("EnemyBandit", string.Empty, 0, 8, 27, 200, false, 0),}, 0, 1, string.Empty, string.Empty, false),

			new Wave(new WaveSpawn[]
				     {new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 140, true, 2),
					  new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 27, 350, false, 0),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 50, true, 0),
					  new WaveSpawn("EnemyBrigand", string.Empty, 0, 6, 27, 200, false, 0),}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 6, 18, 80, false, 0),
				      new WaveSpawn("EnemyWolf", string.Empty, 0, 2, 27, 80, false, 0),
				      new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 8, 18, 80, false, 0),
					  new WaveSpawn("EnemyWolf", string.Empty, 0, 2, 27, 80, false, 0),}, 0, 3, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 60, true, 0),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 280, true, 2),
					  new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 36, 250, false, 0),
					  new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 27, 250, false, 0),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2),
					  new WaveSpawn("EnemyBrigand", string.Empty, 0, 12, 36, 200, false, 0),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 40, true, 1),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 40, true, 2),}, 1100, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 250, true, 2),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 250, true, 2),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 250, true, 2),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 30, true, 2),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 250, true, 2),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 50, true, 0),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 30, true, 2),}, 1100, 2, string.Empty, string.Empty, false),
			
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyBandit", string.Empty, 0, 0, 0, 130, false, 0),
					  new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 18, 150, false, 0),
					  new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 18, 150, false, 0),
					  new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 18, 150, false, 0),
					  new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 18, 150, false, 0),
					  new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 18, 150, false, 0),}, 0, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyGargoyle", string.Empty, 0, 10, 54, 200, false, 0),
					  new WaveSpawn("EnemyGargoyle", string.Empty, 0, 15, 45, 200, false, 0),}, 1200, 0, string.Empty, string.Empty, true),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 36, 200, false, 0),
					  new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 36, 150, false, 0),
					  new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 27, 200, false, 0),}, 0, 1, string.Empty, string.Empty, false),
			
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyBandit", string.Empty, 0, 0, 0, 10, false, 0),
					  new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 36, 200, false, 0),
					  new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 36, 150, false, 0),
					  new WaveSpawn("EnemyBandit", string.Empty, 0, 10, 27, 200, false, 0),}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyGargoyle", string.Empty, 0, 10, 54, 200, false, 0),
					  new WaveSpawn("EnemyGargoyle", string.Empty, 0, 15, 45, 200, false, 0),}, 0, 3, string.Empty, string.Empty, true),			
			
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 350, true, 0),
					  new WaveSpawn("EnemyBandit", string.Empty, 0, 20, 36, 300, false, 0),
					  new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 100, true, 0),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 6, 54, 200, false, 0),
					  new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 100, true, 0),}, 800, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyWolf", string.Empty, 0, 6, 27, 80, false, 0),
					  new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 10, 18, 200, false, 0),
					  new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 100, false, 0),
					  new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 100, false, 0),
					  new WaveSpawn("EnemyWolf", string.Empty, 0, 8, 23, 80, false, 0),
					  new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 15, 14, 400, false, 0),
					  new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 100, false, 0),
					  new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 5, 18, 100, false, 0),
					  new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 18, 80, false, 0),
					  new WaveSpawn("EnemyWolfSmall", string.Empty, 0, 20, 9, 400, false, 0),}, 0, 3, string.Empty, string.Empty, false),
			
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyPillager", string.Empty, 0, 0, 0, 40, true, 0),
					  new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 150, true, 0),
				      new WaveSpawn("EnemyMarauder", string.Empty, 0, 5, 72, 650, false, 0),
					  new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 150, true, 0),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 5, 72, 150, false, 0),}, 1200, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 70, true, 2),
				      new WaveSpawn("EnemyMarauder", string.Empty, 0, 4, 72, 400, false, 0),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 50, true, 2),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 50, true, 0),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 4, 72, 300, false, 0),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 4, 72, 80, false, 0),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 50, true, 2),}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 90, 500, true, 0),
					  new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 90, 500, true, 0),
				      new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 90, 500, true, 0),}, 1200, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyRaider", string.Empty, 0, 0, 0, 50, false, 0),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 4, 90, 300, false, 0),
				      new WaveSpawn("EnemyMarauder", string.Empty, 0, 2, 90, 300, false, 0),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 4, 90, 300, false, 0),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 3, 90, 200, false, 0),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 4, 90, 300, false, 0),}, 0, 2, string.Empty, string.Empty, false),

			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemySpider", string.Empty, 0, 8, 72, 250, false, 0),
					  new WaveSpawn("EnemySpider", string.Empty, 0, 10, 72, 250, false, 0),
				      new WaveSpawn("EnemySpider", string.Empty, 0, 12, 72, 250, false, 0),}, 0, 0, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyWolf", string.Empty, 0, 8, 27, 400, false, 0),
					  new WaveSpawn("EnemyWolf", string.Empty, 0, 10, 27, 400, false, 0),
				      new WaveSpawn("EnemyWolf", string.Empty, 0, 12, 27, 400, false, 0),}, 0, 3, string.Empty, string.Empty, false),
			
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyMarauder", string.Empty, 0, 0, 0, 100, false, 0),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 30, true, 0),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 3, 54, 20, false, 0),
					  new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 36, 200, false, 0),
					  new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 50, true, 0),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2),}, 1200, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2),
					  new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 100, true, 0),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 3, 54, 50, false, 0),
					  new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 36, 300, false, 0),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 5, 72, 30, false, 0),}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyGargoyle", string.Empty, 0, 10, 36, 300, false, 0),
					  new WaveSpawn("EnemyGargoyle", string.Empty, 0, 15, 36, 300, false, 0),}, 0, 0, string.Empty, string.Empty, true),
			
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyGargoyle", string.Empty, 0, 10, 36, 300, false, 0),
					  new WaveSpawn("EnemyGargoyle", string.Empty, 0, 15, 36, 300, false, 0),}, 0, 3, string.Empty, string.Empty, true),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyBrigand", string.Empty, 0, 0, 0, 120, false, 0),
					  new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 90, true, 0),
					  new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 36, 100, false, 0),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 3, 90, 100, false, 0),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 5, 90, 200, false, 0),
					  new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 90, true, 0),
					  new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 36, 100, false, 0),}, 1200, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 1, 0, 40, true, 2),
					  new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 90, true, 0),
					  new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 36, 100, false, 0),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 3, 90, 100, false, 0),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 5, 90, 200, false, 0),
					  new WaveSpawn("EnemyPillager", string.Empty, 0, 1, 0, 90, true, 0),
					  new WaveSpawn("EnemyBrigand", string.Empty, 0, 10, 36, 100, false, 0),}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 100, true, 0),
					  new WaveSpawn("EnemyWolf", string.Empty, 0, 12, 36, 200, false, 0),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 100, true, 0),
					  new WaveSpawn("EnemyWolf", string.Empty, 0, 12, 36, 200, false, 0),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 100, true, 0),
					  new WaveSpawn("EnemyWolf", string.Empty, 0, 12, 36, 200, false, 0),}, 0, 3, string.Empty, string.Empty, false),

			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyBossBandit", string.Empty, 0, 1, 0, 2300, true, 0),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 8, 72, 50, false, 0),}, 2000, 4, string.Empty, string.Empty, false),
			
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyBrigand", string.Empty, 0, 0, 0, 800, false, 0),
					  new WaveSpawn("EnemyMarauder", string.Empty, 0, 8, 72, 50, false, 0),
				      new WaveSpawn("EnemyBrigand", string.Empty, 0, 18, 45, 50, false, 0),}, 0, 1, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyBrigand", string.Empty, 0, 0, 0, 620, false, 0),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 40, true, 2),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 0, true, 1),
					  new WaveSpawn("EnemyRaider", string.Empty, 0, 1, 0, 200, true, 2),
					  new WaveSpawn("EnemyBrigand", string.Empty, 0, 20, 45, 50, false, 0),}, 0, 2, string.Empty, string.Empty, false),
			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemyRaider", string.Empty, 0, 4, 72, 100, false, 0),
					  new WaveSpawn("EnemyBrigand", string.Empty, 0, 18, 45, 300, false, 0),
				      new WaveSpawn("EnemyWolf", string.Empty, 0, 8, 36, 300, false, 0),
					  new WaveSpawn("EnemyWolf", string.Empty, 0, 8, 36, 100, false, 0),
					  new WaveSpawn("EnemyWolf", string.Empty, 0, 8, 36, 100, false, 0),
					  new WaveSpawn("EnemyWolf", string.Empty, 0, 8, 36, 100, false, 0),}, 0, 3, string.Empty, string.Empty, false),

			new Wave(new WaveSpawn[]
					 {new WaveSpawn("EnemySpider", string.Empty, 0, 10, 54, 200, false, 0),
					  new WaveSpawn("EnemySpider", string.Empty, 0, 8, 54, 200, false, 0),
				      new WaveSpawn("EnemySpider", string.Empty, 0, 8, 54, 500, false, 0),
				      new WaveSpawn("EnemySpider", string.Empty, 0, 8, 54, 200, false, 0),}, 0, 0, string.Empty, string.Empty, false),
		};
	}
}
