/*
 * Sets up one level's stage on top of StageBase: its music routing, pause handling for a child
 * sprite, flag marker positions, neighbouring scene names, starting resources and the full
 * campaign wave list. InitCustom fetches the boss music source and sets terrain, tunnels and the
 * defend point. The three music overrides pick one of three audio sources from two flags:
 * firstWaveSign, which is inherited, and musicBossPlaying, which is local. PauseCustom and
 * UnpauseCustom are meant to be called as a pair because they share the wasAnimating field.
 * LoadCampaignMode runs the level-settings load, then the wave and tower loaders, and then
 * overwrites lives, gold and hero use with this stage's values.
 */
using UnityEngine;

public partial class Stage13 : StageBase {

	/// <summary>
	/// Remembers whether the "Fredo" sprite was animating when PauseCustom ran. UnpauseCustom reads
	/// it so that it resumes only an animation that was running before the pause. It starts false,
	/// so an unpause with no earlier pause leaves the sprite untouched.
	/// </summary>
	private bool wasAnimating = false;
	/// <summary>
	/// Audio source looked up by name in InitCustom. It is null until InitCustom has run, so every
	/// music method that touches it depends on that setup having happened first.
	/// </summary>
	private AudioSource musicBoss;
	/// <summary>
	/// Tells PauseMusic and UnpauseMusic whether the boss track or the battle track is the current
	/// one. PlayMusicBossFight is the only place in this file that sets it, and nothing in this
	/// file clears it.
	/// </summary>
	private bool musicBossPlaying;

	/// <summary>
	/// Switches from the battle track to the boss track. It stops musicBattle first so the two
	/// never play together, and it reads the music volume setting at switch time.
	/// </summary>
	public override void PlayMusicBossFight() {
		musicBattle.Stop ();
		musicBoss.volume = GameSoundManager.GetVolumeMusic ();
		musicBoss.Play ();
		// From here on, pause and unpause act on musicBoss and no longer on musicBattle, provided
		// firstWaveSign is false.
		musicBossPlaying = true;
	}

	/// <summary>
	/// Pauses whichever of the three tracks is current. While firstWaveSign is true, only the
	/// preparation track is touched, whatever musicBossPlaying says. Once it is false,
	/// musicBossPlaying chooses between the boss and battle sources.
	/// </summary>
	public override void PauseMusic() {
		if (firstWaveSign) {
			musicPreparation.Pause();
		} else {
			if (musicBossPlaying) {
				musicBoss.Pause();
			} else {
				musicBattle.Pause();
			}
		}
	}

	/// <summary>
	/// Mirrors the branching in PauseMusic so that the same source that was paused is the one
	/// resumed. Before playing, it sets the volume again from GameSoundManager, so a volume change
	/// made while the game was paused is applied on resume.
	/// </summary>
	public override void UnpauseMusic() {
		if (firstWaveSign) {
			// The factor 1.0f leaves the setting unchanged; a setting of 0.6 gives a volume of
			// 0.6.
			musicPreparation.volume = 1.0f * GameSoundManager.GetVolumeMusic ();
			musicPreparation.Play();
		} else  {
			if (musicBossPlaying) {
				musicBoss.volume = 1.0f * GameSoundManager.GetVolumeMusic ();
				musicBoss.Play();
			} else {
				musicBattle.volume = 1.0f * GameSoundManager.GetVolumeMusic ();
				musicBattle.Play();
			}
		}
	}

	/// <summary>
	/// Stage-specific setup that StageBase calls. This is where musicBoss is assigned, so
	/// PlayMusicBossFight, PauseMusic and UnpauseMusic must not reach musicBoss before this has
	/// run.
	/// </summary>
	protected override void InitCustom() {
		// GameObject.Find returns null when no active object has this exact name, and calling
		// GetComponent on that null throws. The scene must therefore contain an active "Music
		// Boss" object with an AudioSource.
		musicBoss = GameObject.Find("Music Boss").GetComponent<AudioSource> ();

		// hasTunnels is set before LoadTunnels is called, and the call order is kept.
		hasTunnels = true;
		LoadTunnels ();
		terrain = terrainType.ICE;
		defendPoint = new Vector2(104, -402);
	}

	/// <summary>
	/// Freezes the child sprite named "Fredo" when the stage pauses. If the child is not present,
	/// the method does nothing and wasAnimating keeps its old value.
	/// </summary>
	protected override void PauseCustom() {
		Transform fredo = transform.FindChild("Fredo");
		if (fredo != null) {
			PackedSprite animation = fredo.GetComponent<PackedSprite>();
			// Captured before PauseAnim because PauseAnim itself stops the animation. Reading the
			// state after that call would always record it as not animating.
			wasAnimating = animation.IsAnimating();
			animation.PauseAnim();
		}
	}

	/// <summary>
	/// Resumes the "Fredo" sprite only if PauseCustom recorded that it was animating. An animation
	/// that was already idle at pause time stays idle.
	/// </summary>
	protected override void UnpauseCustom() {
		Transform fredo = transform.FindChild("Fredo");
		if (fredo != null) {
			PackedSprite animation = fredo.GetComponent<PackedSprite>();
			if (wasAnimating) {
				animation.UnpauseAnim();
			}
		}
	}

	/// <summary>
	/// Fills three tables of marker positions. Each table has four rows, and the rows are indexed
	/// the same way across the tables. Every position uses z = -895. The flagsPositions and
	/// flagsPositions43 rows hold two positions each, while the flagsPositions1610 rows hold one.
	/// </summary>
	protected override void LoadFlagPositions() {
		flagsPositions = new Vector3[4][];
 		// Row 0 holds the far-left markers. In flagsPositions the first point is (-868, 306), and
 		// the other two tables move it inward to -640 and -758.
 		flagsPositions[0] = new Vector3[]{new Vector3(-868, 306, -895), new Vector3(-1035, 412, -895)};
 		// Rows 1 and 2 have the same first point in all three tables, (-4, 254) and (84, 263).
 		// When editing one of these rows, change it in every table to keep them aligned.
 		flagsPositions[1] = new Vector3[]{new Vector3(-4, 254, -895), new Vector3(-34, 379, -895)};
 		flagsPositions[2] = new Vector3[]{new Vector3(84, 263, -895), new Vector3(11, 379, -895)};
 		// Row 3 mirrors row 0 on the right side. Its first x is 860 here, 637 in flagsPositions43
 		// and 764 in flagsPositions1610.
 		flagsPositions[3] = new Vector3[]{new Vector3(860, 284, -895), new Vector3(1057, 258, -895)};

		// Same four-row layout as flagsPositions. Only rows 0 and 3 differ from it.
		flagsPositions43 = new Vector3[4][];
		flagsPositions43[0] = new Vector3[]{new Vector3(-640, 198, -895), new Vector3(-767, 198, -895)};
 		flagsPositions43[1] = new Vector3[]{new Vector3(-4, 254, -895), new Vector3(-34, 379, -895)};
 		flagsPositions43[2] = new Vector3[]{new Vector3(84, 263, -895), new Vector3(11, 379, -895)};
 		flagsPositions43[3] = new Vector3[]{new Vector3(637, 350, -895), new Vector3(788, 350, -895)};

		// Single-entry rows. Any consumer of this table gets one position per row, not two.
		flagsPositions1610 = new Vector3[4][];
 		flagsPositions1610[0] = new Vector3[]{new Vector3(-758, 200, -895)};
 		flagsPositions1610[1] = new Vector3[]{new Vector3(-4, 254, -895)};
 		flagsPositions1610[2] = new Vector3[]{new Vector3(84, 263, -895)};
 		flagsPositions1610[3] = new Vector3[]{new Vector3(764, 354, -895)};
	}

	/// <summary>
	/// Application.LoadLevel by name only works if a scene with exactly this name is included in
	/// the build settings.
	/// </summary>
	protected override void LoadPreviousLevel() {
		Application.LoadLevel("Stage12");
	}
	
	/// <summary>
	/// Loads the following stage by scene name, with the same build-settings requirement as
	/// LoadPreviousLevel.
	/// </summary>
	protected override void LoadNextLevel() {
		Application.LoadLevel("Stage14");
	}

	/// <summary>
	/// Campaign setup order: level settings are loaded first, then waves and towers are built, and
	/// only after that are the starting values assigned.
	/// </summary>
	protected override void LoadCampaignMode() {
		// The argument 5 is passed as given. The stage's number is not derived from anything here.
		GameSettings.LoadLevelSettings(5);
		LoadCampaignWaves();
		LoadCampaignTowers();
		// These three fields are assigned after the loader calls, so any values those calls write
		// to them are overwritten. This stage therefore always starts the campaign with 20 lives,
		// 800 gold and heroes enabled.
		currentLives = 20;
		currentGold = 800;
		canUseHeroes = true;
	}

	/// <summary>
	/// Empty override: this stage adds nothing after a wave starts, and leaves the hook inert.
	/// </summary>
	protected override void AfterNextWaveStart() {}

	/// <summary>
	/// Rebuilds the waves array from scratch on each call, replacing any earlier array rather than
	/// appending to it. Entry order in the literal is the order of the array.
	/// </summary>
	protected override void LoadCampaignWaves() {
		// Each Wave takes an array of WaveSpawn entries followed by an int, an int, two strings
		// and a bool. The entries are mostly written in pairs: the first of a pair carries a
		// nonzero first int such as 800, 1000 or 1400, and the second has 0. Every WaveSpawn has
		// an empty second string and a third argument of 0, except the "EnemySpider" rows near the
		// end, which pass "EnemySarelgazSmall" and 4. Only the gargoyle and rocketeer waves pass
		// true as the final Wave argument, and only one wave passes a non-empty fourth Wave
		// argument. When adding or reordering waves, keep to this argument order, because every
		// position is positional.
		waves = new Wave[] {
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemySpiderSmall",string.Empty,0,3,54,100,false,0),
				new WaveSpawn("EnemySpiderSmall",string.Empty,0,4,45,100,false,0),
				new WaveSpawn("EnemySpiderSmall",string.Empty,0,5,36,100,false,0)
			},800,0,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemySpiderSmall",string.Empty,0,3,54,100,false,0),
				new WaveSpawn("EnemySpiderSmall",string.Empty,0,4,45,100,false,0),
				new WaveSpawn("EnemySpiderSmall",string.Empty,0,5,36,100,false,0)
			},0,3,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemySpiderSmall",string.Empty,0,6,54,150,false,0),
				new WaveSpawn("EnemySpider",string.Empty,0,1,144,100,true,1)
			},600,1,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemySpiderSmall",string.Empty,0,6,54,150,false,0),
				new WaveSpawn("EnemySpider",string.Empty,0,1,144,100,true,2)
			},0,2,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemySpiderSmall",string.Empty,0,6,54,200,false,0)
			},0,0,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemySpiderSmall",string.Empty,0,6,54,200,false,0)
			},0,3,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyBandit",	string.Empty, 0, 6,				36, 			100, false,0),
				new WaveSpawn("EnemyBandit",	string.Empty, 0, 8,				36, 			100, false,0),
				new WaveSpawn("EnemyBandit",	string.Empty, 0, 8,				36, 			100, false,0)
			},700,0,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyBrigand",	string.Empty, 0, 3,				72, 			150, false,0),
				new WaveSpawn("EnemyBrigand",	string.Empty, 0, 4,				72, 			150, false,0),
				new WaveSpawn("EnemyBrigand",	string.Empty, 0, 5,				72, 			150, false,0)
			},0,3,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyBandit",	string.Empty, 0, 8,				27, 			100, false,0),
				new WaveSpawn("EnemyBandit",	string.Empty, 0, 8,				27, 			100, false,0),
				new WaveSpawn("EnemyBandit",	string.Empty, 0, 10,			27, 			100, false,0)
			},800,0,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyBrigand",	string.Empty, 0, 4,				54, 			100, false,0),
				new WaveSpawn("EnemyBrigand",	string.Empty, 0, 5,				45, 			100, false,0),
				new WaveSpawn("EnemyBrigand",	string.Empty, 0, 6,				36, 			100, false,0)
			},0,3,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyGargoyle",	string.Empty, 0, 3,				54, 			60, false, 0),
				new WaveSpawn("EnemyGargoyle",	string.Empty, 0, 5,				45, 			60, false, 0),
				new WaveSpawn("EnemyGargoyle",	string.Empty, 0, 6,				36, 			100, false, 0)
			},1000,0,string.Empty,string.Empty,true),
			
			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyGargoyle",	string.Empty, 0, 3,				54, 			60, false, 0),
				new WaveSpawn("EnemyGargoyle",	string.Empty, 0, 5,				45, 			60, false, 0),
				new WaveSpawn("EnemyGargoyle",	string.Empty, 0, 6,				36, 			100, false, 0)
			},0,3,string.Empty,string.Empty,true),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyWolfSmall",	string.Empty, 0, 10,			27, 			320, false,0),
				new WaveSpawn("EnemyWolf",		string.Empty, 0, 2,				36, 			30, false,0),
				new WaveSpawn("EnemyWhiteWolf",	string.Empty, 0, 1,				36, 			80, true,0),
				new WaveSpawn("EnemyWolf",		string.Empty, 0, 2,				36, 			30, false,0)
			},800,0,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyWolfSmall",	string.Empty, 0, 10,			27, 			320, false,0),
				new WaveSpawn("EnemyWolf",		string.Empty, 0, 2,				36, 			30, false,0),
				new WaveSpawn("EnemyWhiteWolf",	string.Empty, 0, 1,				36, 			80, true,0),
				new WaveSpawn("EnemyWolf",		string.Empty, 0, 2,				36, 			30, false,0)
			},0,3,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyWolfSmall",	string.Empty, 0, 14,			23, 			250, false,0),
				new WaveSpawn("EnemyWolf",		string.Empty, 0, 4,				27, 			100, false,0)
			},0,1,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyWolfSmall",	string.Empty, 0, 14,			18, 			290, false,0),
				new WaveSpawn("EnemyWolf",		string.Empty, 0, 4,				27, 			100, false,0)
			},0,2,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTroll",			string.Empty, 0, 6,				45, 			100, false, 0),
				new WaveSpawn("EnemyTroll",			string.Empty, 0, 4,				63, 			100, false, 0)
			},1000,0,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTroll",			string.Empty, 0, 4,				63, 			100, false,0),
				new WaveSpawn("EnemyTroll",			string.Empty, 0, 6,				45, 			100, false,0)
			},0,2,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTroll",			string.Empty, 0, 5,				45, 			80, false,0),
				new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 2,				54, 			90, true,1),
				new WaveSpawn("EnemyTroll",			string.Empty, 0, 6,				45, 			80, false,0)
			},1000,1,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTroll",			string.Empty, 0, 5,				45, 			80, false,0),
				new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 2,				54, 			90, true,2),
				new WaveSpawn("EnemyTroll",			string.Empty, 0, 6,				45, 			80, false,0)
			},0,3,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTrollChieftain",string.Empty, 0, 1,				54, 			200, true,1),
				new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 2,			54, 			90, false, 0),
				new WaveSpawn("EnemyTroll",			string.Empty, 0, 4,				54, 			150, false, 0)
			},800,1,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTrollChieftain",string.Empty, 0, 1,				54, 			200, true,1),
				new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 2,			54, 			90, false,0),
				new WaveSpawn("EnemyTroll",			string.Empty, 0, 4,				54, 			150, false,0)
			},0,2,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1,				54, 			200, true,1),
				new WaveSpawn("EnemyTroll",			string.Empty, 0, 4,					108, 			250, false,0)
			},0,0,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyTrollAxeThrower",string.Empty, 0, 1,				54, 			200, true,1),
				new WaveSpawn("EnemyTroll",			string.Empty, 0, 4,					108, 			250, false,0)
			},0,3,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyNecromancer",	string.Empty, 0, 1,				0, 				100, false,0),
				new WaveSpawn("EnemyNecromancer",	string.Empty, 0, 3,				541, 			100, false,0)
			},800,0,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyNecromancer",	string.Empty, 0, 1,				0, 				100, false,0),
				new WaveSpawn("EnemyNecromancer",	string.Empty, 0, 3,				541, 			100, false,0)
			},0,3,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemySlayer",		string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemySlayer",		string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemySlayer",		string.Empty, 0, 1,				0, 				100, true,2),

				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				90, true,2),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				90, true,2),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				90, true,2),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				90, true,2),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				90, true,2),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				90, true,2)
			},1400,3,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				280, true,0),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				350, true,2),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				300, true,2),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				300, true,2)
			},0,2,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemySlayer",		string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemySlayer",		string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemySlayer",		string.Empty, 0, 1,				0, 				100, true,2),

				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				90, true,2),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				90, true,2),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				90, true,2),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				90, true,2),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				90, true,2),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				90, true,2),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyDarkKnight",	string.Empty, 0, 1,				0, 				90, true,2)
			},1400,0,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				280, true,0),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				350, true,2),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				300, true,2),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				0, true,0),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				0, 				300, true,2)
			},0,1,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyRocketeer",		string.Empty, 0, 8,				54, 				100, true,0)
			},1400,0,string.Empty,string.Empty,true),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyRocketeer",		string.Empty, 0, 8,				54, 				100, true,0)
			},0,3,string.Empty,string.Empty,true),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyYeti",		string.Empty, 0, 4,				144, 				100, true,0)
			},1000,0,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				72, 				400, false,0),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 6,				54, 				200, false,0)
			},0,1,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				72, 				400, false,0),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 6,				54, 				200, false,0)
			},0,2,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyYeti",		string.Empty, 0, 4,				108, 				100, true,0)
			},0,3,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyYeti",		string.Empty, 0, 1,				54, 				100, true,0),
				new WaveSpawn("EnemyWhiteWolf",		string.Empty, 0, 3,				54, 				100, true,0),
				new WaveSpawn("EnemyYeti",		string.Empty, 0, 3,				144, 				100, true,0),
				new WaveSpawn("EnemyWhiteWolf",		string.Empty, 0, 5,				54, 				100, true,0)
			},1300,0,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				72, 				400, false,0),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 8,				54, 				200, false,0)
			},0,1,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 1,				72, 				400, false,0),
				new WaveSpawn("EnemyShaman",		string.Empty, 0, 8,				54, 				200, false,0)
			},0,2,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyYeti",		string.Empty, 0, 1,				54, 				100, true,0),
				new WaveSpawn("EnemyWhiteWolf",		string.Empty, 0, 3,				54, 				100, true,0),
				new WaveSpawn("EnemyYeti",		string.Empty, 0, 3,				144, 				100, true,0),
				new WaveSpawn("EnemyWhiteWolf",		string.Empty, 0, 5,				54, 				100, true,0)
			},0,3,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyNecromancer",	string.Empty, 0, 2,				541, 				300, true,2)
			},1000,0,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyNecromancer",	string.Empty, 0, 2,				541, 				300, true,1)
			},0,3,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyLavaElemental",		string.Empty, 0, 1,				0, 				200, true,1),
				new WaveSpawn("EnemyLavaElemental",		string.Empty, 0, 4,				361, 				200, true,1)
			},0,1,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyLavaElemental",		string.Empty, 0, 1,				90, 				250, true,1),
				new WaveSpawn("EnemyLavaElemental",		string.Empty, 0, 4,				361, 				200, true,1)
			},0,2,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyNecromancer",	string.Empty, 0, 3,				541, 				300, true,2)
			},1000,0,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyNecromancer",	string.Empty, 0, 3,				541, 				300, true,1)
			},0,3,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyLavaElemental",	string.Empty, 0, 1,				0, 				200, true,2),
				new WaveSpawn("EnemyDemon",			string.Empty, 0, 5,				36, 			100, false,1),

				new WaveSpawn("EnemyLavaElemental",	string.Empty, 0, 1,				0, 				200, true,2),
				new WaveSpawn("EnemyDemon",			string.Empty, 0, 5,				36, 			100, false,1),

				new WaveSpawn("EnemyLavaElemental",	string.Empty, 0, 2,				180, 			200, true,2),
				new WaveSpawn("EnemyDemon",			string.Empty, 0, 5,				36, 			100, false,1)
			},0,1,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyLavaElemental",	string.Empty, 0, 1,				90, 			300, true,1),
				new WaveSpawn("EnemyDemon",			string.Empty, 0, 5,				36, 			100, false,1),

				new WaveSpawn("EnemyLavaElemental",	string.Empty, 0, 1,				0, 				200, true,1),
				new WaveSpawn("EnemyDemon",			string.Empty, 0, 5,				36, 			100, false,1),

				new WaveSpawn("EnemyLavaElemental",	string.Empty, 0, 2,				180, 			200, true,1),
				new WaveSpawn("EnemyDemon",			string.Empty, 0, 5,				36, 			100, false,1)
			},0,2,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyDemonMage",		string.Empty, 0, 1,				54, 			60, true,0),
				new WaveSpawn("EnemyDemon",			string.Empty, 0, 10,			54, 				150, false,0),

				new WaveSpawn("EnemyDemonMage",		string.Empty, 0, 1,				54, 			200, true,0),
				new WaveSpawn("EnemyDemonWolf",		string.Empty, 0, 8,				54, 			150, false,0),

				new WaveSpawn("EnemyDemonMage",		string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyDemonMage",		string.Empty, 0, 1,				0, 				0, true,2),

				new WaveSpawn("EnemyDemon",			string.Empty, 0, 10,			54, 				150, false,0),
				new WaveSpawn("EnemyDemonWolf",		string.Empty, 0, 8,				54, 				150, false,0)
			},1000,0,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemyDemonMage",		string.Empty, 0, 1,				54, 			60, true,0),
				new WaveSpawn("EnemyDemon",			string.Empty, 0, 10,			54, 			150, false,0),

				new WaveSpawn("EnemyDemonMage",		string.Empty, 0, 1,				54, 			200, true,0),
				new WaveSpawn("EnemyDemonWolf",		string.Empty, 0, 8,				54, 			150, false,0),

				new WaveSpawn("EnemyDemonMage",		string.Empty, 0, 1,				0, 				0, true,1),
				new WaveSpawn("EnemyDemonMage",		string.Empty, 0, 1,				0, 				0, true,2),

				new WaveSpawn("EnemyDemon",			string.Empty, 0, 10,			54, 			150, false,0),
				new WaveSpawn("EnemyDemonWolf",		string.Empty, 0, 8,				54, 			150, false,0)
			},0,3,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemySarelgazSmall",	string.Empty, 0, 8,				108, 			50, false,0),
				new WaveSpawn("EnemySpiderSmall",	string.Empty, 0, 15,			27, 			15, false,0),
				new WaveSpawn("EnemySarelgazSmall",	string.Empty, 0, 8,				108, 			50, false,0)
			},1000,1,string.Empty,"42",false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemySarelgazSmall",	string.Empty, 0, 8,				108, 			50, false ,0),
				new WaveSpawn("EnemySpiderSmall",	string.Empty, 0, 15,			27, 			15, false,0),
				new WaveSpawn("EnemySarelgazSmall",	string.Empty, 0, 8,				108, 			50, false ,0)
			},0,2,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemySarelgazSmall",	string.Empty, 0, 1,				271, 			100, false,0),
				new WaveSpawn("EnemySpider",		"EnemySarelgazSmall", 4,	 5,	90, 	100, true,0),
				new WaveSpawn("EnemySpider",		"EnemySarelgazSmall", 4,	 5,	90, 	100, true,0),
				new WaveSpawn("EnemySpider",		"EnemySarelgazSmall", 4,	 5,	90, 	100, true,0),
				new WaveSpawn("EnemySarelgazSmall",	string.Empty, 0, 7,				180, 			100, false,0),
				new WaveSpawn("EnemySpider",		string.Empty, 0, 10,			90, 			100, true,0)
			},1000,0,string.Empty,string.Empty,false),

			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemySarelgazSmall",	string.Empty, 0, 1,				902, 			100, false,0),
				new WaveSpawn("EnemySpider",		"EnemySarelgazSmall", 4,	 5,	90, 	100, true,0),
				new WaveSpawn("EnemySpider",		"EnemySarelgazSmall", 4,	 5,	90, 	100, true,0),
				new WaveSpawn("EnemySpider",		"EnemySarelgazSmall", 4,	 5,	90, 	100, true,0),
				new WaveSpawn("EnemySarelgazSmall",	string.Empty, 0, 7,				180, 			100, false,0),
				new WaveSpawn("EnemySpider",		string.Empty, 0, 10,			90, 			100, true,0)
			},0,1,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemySarelgaz",		string.Empty, 0,	 1,	18, 	100, true,0)
			},0,2,string.Empty,string.Empty,false),


			new Wave(new WaveSpawn[]{
				new WaveSpawn("EnemySarelgazSmall",	string.Empty, 0, 1,				271, 			100, false,0),
				new WaveSpawn("EnemySpider",		"EnemySarelgazSmall", 4,	 5,	90, 	100, true,0),
				new WaveSpawn("EnemySpider",		"EnemySarelgazSmall", 4,	 5,	90, 	100, true,0),
				new WaveSpawn("EnemySpider",		"EnemySarelgazSmall", 4,	 5,	90, 	100, true,0),
				new WaveSpawn("EnemySarelgazSmall",	string.Empty, 0, 7,				180, 			100, false,0),
				new WaveSpawn("EnemySpider",		string.Empty, 0, 10,			90, 			100, true,0)
			},0,3,string.Empty,string.Empty,false)
		};
	}
}
