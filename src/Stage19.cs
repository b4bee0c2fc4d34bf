public partial class Stage19 : StageBase
{
    /// <summary>
    /// Checks firstWaveSign before musicBossPlaying, so the preparation track takes priority over
    /// the boss track; UnpauseMusic uses the same order, so it resumes the same source that was
    /// paused.
    /// </summary>
    public override void PauseMusic()
    {
        if (firstWaveSign) musicPreparation.Pause();
        else if (musicBossPlaying) musicBoss.Pause();
        else musicBattle.Pause();
    }

    /// <summary>
    /// Reapplies the music volume from GameSoundManager before playing, so a volume change made
    /// while paused takes effect on resume.
    /// </summary>
    public override void UnpauseMusic()
    {
        if (firstWaveSign)
        {
            musicPreparation.volume = 1f * GameSoundManager.GetVolumeMusic();
            musicPreparation.Play();
        }
        else if (musicBossPlaying)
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
    /// Stops the battle track and sets musicBossPlaying, so later pause and unpause calls (when
    /// firstWaveSign is false) act on the boss track instead of the battle track.
    /// </summary>
    public override void PlayMusicBossFight()
    {
        musicBattle.Stop();
        musicBoss.volume = GameSoundManager.GetVolumeMusic();
        musicBoss.Play();
        musicBossPlaying = true;
    }

	int mushrooms = 0;
	
	/// <summary>
	/// Passes the running total to the achievements, e.g. the third call reports 3.
	/// </summary>
	public void PopMushroom() {
		mushrooms++;
		GameAchievements.MushroomFound(mushrooms);
	}
	
	// AUDIO:
	UnityEngine.AudioSource musicBoss;
	bool musicBossPlaying = false;
	
	protected override void CheckLevelSpecialAchievements () {
		GameAchievements.KillTrollFunc();
	}
	protected override void InitCustom() {
		musicBoss = UnityEngine.GameObject.Find("Music Boss").GetComponent<UnityEngine.AudioSource>();
		
		terrain = terrainType.ICE;
		defendPoint = new UnityEngine.Vector2(-627, 75);
		
		hasIce = true;
		LoadIce();
	}
	/// <summary>
	/// Picks ice values by aspect ratio: 1024x768 gives 1.333, within 0.1 of 4:3, so the first set
	/// is used; 1920x1080 gives 1.778 and falls to the else branch.
	/// </summary>
	protected override void LoadIce () {
		ice = new int[3][];
		float roundScreenRatio = (float)UnityEngine.Screen.width / (float)UnityEngine.Screen.height;
		if (UnityEngine.Mathf.Abs(roundScreenRatio-1.33333f) < 0.1f) {
			ice[0] = new int[]{1,5,36,54,78,108,165};// 4:3
			ice[1] = new int[]{1,64,93};
			ice[2] = new int[]{1,65,83};
		}
		else {
			ice[0] = new int[]{1,5,36,54,78,108,165};
			ice[1] = new int[]{1,62,91};
			ice[2] = new int[]{1,62,81};
		}
	}

	/// <summary>
	/// Fills three tables of three rows with two points each; the 4:3 table differs from the others
	/// only in rows 1 and 2, and the default and 16:10 tables hold the same values.
	/// </summary>
	protected override void LoadFlagPositions () {
		flagsPositions = new UnityEngine.Vector3[3][];
		flagsPositions[0] = new UnityEngine.Vector3[2]{new UnityEngine.Vector3(-220, 416, -895),new UnityEngine.Vector3(-210, 629, -895)};
		flagsPositions[1] = new UnityEngine.Vector3[2]{new UnityEngine.Vector3(759, 321, -895),new UnityEngine.Vector3(1024, 321, -895)};
		flagsPositions[2] = new UnityEngine.Vector3[2]{new UnityEngine.Vector3(759, -326, -895),new UnityEngine.Vector3(1024, -281, -895)};
		
		flagsPositions43 = new UnityEngine.Vector3[3][];
		flagsPositions43[0] = new UnityEngine.Vector3[2]{new UnityEngine.Vector3(-220, 416, -895),new UnityEngine.Vector3(-210, 629, -895)};
		flagsPositions43[1] = new UnityEngine.Vector3[2]{new UnityEngine.Vector3(611, 281, -895),new UnityEngine.Vector3(790, 325, -895)};
		flagsPositions43[2] = new UnityEngine.Vector3[2]{new UnityEngine.Vector3(611, -354, -895),new UnityEngine.Vector3(778, -331, -895)};
		
		flagsPositions1610 = new UnityEngine.Vector3[3][];
		flagsPositions1610[0] = new UnityEngine.Vector3[2]{new UnityEngine.Vector3(-220, 416, -895),new UnityEngine.Vector3(-210, 629, -895)};
		flagsPositions1610[1] = new UnityEngine.Vector3[2]{new UnityEngine.Vector3(759, 321, -895),new UnityEngine.Vector3(1024, 321, -895)};
		flagsPositions1610[2] = new UnityEngine.Vector3[2]{new UnityEngine.Vector3(759, -326, -895),new UnityEngine.Vector3(1024, -281, -895)};
	}
	
	protected override void LoadPreviousLevel () {
		UnityEngine.Application.LoadLevel("Stage18");
	}
	/// <summary>
	/// Empty, so asking for the next level loads nothing.
	/// </summary>
	protected override void LoadNextLevel () {
		
	}
	
	protected override void LoadCampaignMode () {
		
		// Level settings are loaded before the waves and towers.
		GameSettings.LoadLevelSettings(5);
		
		LoadCampaignWaves();
		LoadCampaignTowers();
		
		// Starting lives and gold are assigned after the waves and towers are loaded.
		currentLives = 20;
		currentGold = 1000;
		
		canUseHeroes = true;
	}
	
	
}
