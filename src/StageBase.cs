using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// What every stage shares: the setup for the game mode and the screen's shape, the waves that the
/// spawner sends along the stage's paths, gold and lives, pause, the music, and winning or losing.
/// Each StageN fills the fields and hooks below.
/// </summary>
public class StageBase : MonoBehaviour
{
	public enum terrainType { GRASS, WASTELAND, ICE }
	public enum states { LEVEL_PLAY, LEVEL_PAUSE, LEVEL_WON, LEVEL_LOST }

	protected terrainType terrain;
	protected Vector2 defendPoint;
	protected bool hasIce;
	protected int[][] ice;
	protected bool hasTunnels;
	protected int[][] tunnels;

	protected Wave[] waves;
	/// <summary>The number of the wave whose flag is shown (1 at the first flag).</summary>
	protected int indexWaves;
	/// <summary>The number of waves started.</summary>
	protected int currentWave;
	protected bool firstWaveSign = true;
	protected CreepSpawner spawner;

	/// <summary>path[entry][lane][point]</summary>
	protected Vector2[][][] path;
	protected Vector3[][] flagsPositions;
	protected Vector3[][] flagsPositions43;
	protected Vector3[][] flagsPositions1610;

	protected Dictionary<string, bool> unlockedTowers;
	/// <summary>The highest tower upgrade level; 0 sets no cap.</summary>
	protected int maxUpgradeLevel;
	protected int currentGold;
	protected int currentLives;
	protected bool canUseHeroes;

	protected AudioSource musicBattle;
	protected AudioSource musicPreparation;

	protected states status;
	protected Transform pauseButton;
	protected Transform overlayPause;
	protected Quickmenu quickmenu;
	protected GuiBottom guiBottom;

	private int nextWave;
	private int waveTimer;
	private bool flagShown;
	private readonly List<Transform> projectiles = new List<Transform>();

	public int MaxUpgradeLevel { get { return maxUpgradeLevel; } }
	public int GetGold() { return currentGold; }
	public int GetLives() { return currentLives; }
	public states Status { get { return status; } }
	public bool IsTowerUnlocked(string tower) { bool unlocked; return unlockedTowers.TryGetValue(tower, out unlocked) && unlocked; }

	protected virtual void Start()
	{
		spawner = GameObject.Find("Spawner").GetComponent<CreepSpawner>();
		quickmenu = GameObject.Find("Quickmenu").GetComponent<Quickmenu>();
		overlayPause = GameObject.Find("OverlayPause").transform;
		pauseButton = GameObject.Find("PauseButton").transform;
		guiBottom = GameObject.Find("GuiBottom").GetComponent<GuiBottom>();
		musicPreparation = GameObject.Find("Music Preparation").GetComponent<AudioSource>();
		musicBattle = GameObject.Find("Music Battle").GetComponent<AudioSource>();

		GameAchievements.StageStarted();
		InitCustom();
		LoadFlagPositions();
		if (GameData.AspectRatio == GameData.aspectRatioEnum.ASPECT4BY3)
			LoadPath43();
		else
			LoadPathWideScreen();

		switch (GameData.GetGameMode())
		{
			case Constants.gameMode.GAME_MODE_HEROIC: LoadHeroicMode(); break;
			case Constants.gameMode.GAME_MODE_IRON: LoadIronMode(); break;
			default: LoadCampaignMode(); break;
		}
		GameObject hero = GameObject.Find("Hero");
		hero.transform.position = new Vector3(defendPoint.x, defendPoint.y, 0);
		hero.SetActive(canUseHeroes);
		Debug.Log("stage: " + GetType().Name + " " + GameData.GetGameMode() + ", " + waves.Length + " waves, " + currentLives + " lives, " + currentGold + " gold");

		musicPreparation.volume = GameSoundManager.GetVolumeMusic();
		musicPreparation.Play();
	}

	protected virtual void InitCustom() { }
	protected virtual void LoadFlagPositions() { }
	protected virtual void LoadPath43() { LoadPathWideScreen(); }
	protected virtual void LoadPathWideScreen() { LoadPath43(); }
	protected virtual void LoadTunnels() { }
	protected virtual void LoadIce() { }
	protected virtual void LoadCampaignMode() { }
	protected virtual void LoadCampaignWaves() { }
	protected virtual void LoadCampaignTowers() { }
	protected virtual void LoadHeroicMode() { }
	protected virtual void LoadHeroicWaves() { }
	protected virtual void LoadHeroicTowers() { }
	protected virtual void LoadIronMode() { }
	protected virtual void LoadIronWaves() { }
	protected virtual void LoadIronTowers() { }
	protected virtual void LoadNextLevel() { }
	protected virtual void LoadPreviousLevel() { }
	protected virtual void AfterNextWaveFlagShow() { }
	protected virtual void AfterNextWaveStart() { }
	protected virtual void CheckLevelSpecialAchievements() { }
	protected virtual void PauseCustom() { }
	protected virtual void UnpauseCustom() { }

	/// <summary>The tunnel row of a path entry: on, then two stretches of point indexes hidden from view.</summary>
	public int[] GetTunnel(int entry) { return hasTunnels && entry < tunnels.Length ? tunnels[entry] : null; }

	/// <summary>The ice row of a path entry: on, then stretches of point indexes where creeps slide.</summary>
	public int[] GetIce(int entry) { return hasIce && entry < ice.Length ? ice[entry] : null; }

	protected virtual void FixedUpdate()
	{
		if (status != states.LEVEL_PLAY) return;
		if (nextWave < waves.Length)
		{
			if (!flagShown)
			{
				flagShown = true;
				indexWaves++;
				ShowFlags();
				AfterNextWaveFlagShow();
			}
			if (++waveTimer >= waves[nextWave].minGold) StartNextWave();
		}
		if (currentLives <= 0) EndLevel(states.LEVEL_LOST);
		else if (nextWave >= waves.Length && spawner.IsIdle() && !HasEnemies()) EndLevel(states.LEVEL_WON);
	}

	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape)) EscapePause();
	}

	void ShowFlags()
	{
		Vector3[][] flags = GameData.AspectRatio == GameData.aspectRatioEnum.ASPECT4BY3 ? flagsPositions43
			: GameData.AspectRatio == GameData.aspectRatioEnum.ASPECT16BY10 ? flagsPositions1610 : flagsPositions;
		for (int i = nextWave; i < waves.Length && (i == nextWave || waves[i].minGold == 0); i++)
		{
			Vector3 flag = flags[waves[i].replays][0];
			Debug.Log("flag: wave " + indexWaves + " on entry " + waves[i].replays + " at (" + flag.x + ", " + flag.y + ")");
		}
	}

	/// <summary>Starts the next wave and the ones with no wait of their own that go with it.</summary>
	void StartNextWave()
	{
		if (firstWaveSign)
		{
			firstWaveSign = false;
			musicPreparation.Stop();
			musicBattle.volume = GameSoundManager.GetVolumeMusic();
			musicBattle.Play();
		}
		do
		{
			Wave wave = waves[nextWave++];
			spawner.Launch(wave, path[wave.replays], GetTunnel(wave.replays), GetIce(wave.replays));
			Announce(wave.message);
			Announce(wave.tip);
		} while (nextWave < waves.Length && waves[nextWave].minGold == 0);
		currentWave++;
		waveTimer = 0;
		flagShown = false;
		Debug.Log("wave: " + currentWave + " started");
		AfterNextWaveStart();
	}

	/// <summary>A wave's message or tip is the number of a notification.</summary>
	void Announce(string notification)
	{
		if (notification != "")
			guiBottom.Notify((Constants.notificationType)int.Parse(notification));
	}

	/// <summary>The first lane of a path entry.</summary>
	public Vector2[] Lane(int entry) { return path[entry][0]; }

	/// <summary>Sends creeps that come outside the waves onto a path entry.</summary>
	public void SpawnExtra(string enemy, int count, int entry)
	{
		spawner.Launch(new Wave(new WaveSpawn[] { new WaveSpawn(enemy, "", 0, count) }, 0, entry), path[entry], GetTunnel(entry), GetIce(entry));
	}

	protected virtual bool HasEnemies()
	{
		return spawner.transform.childCount > 0;
	}

	void EndLevel(states end)
	{
		status = end;
		spawner.Pause();
		DisablePowers();
		musicBattle.Stop();
		if (end == states.LEVEL_WON)
		{
			Debug.Log("victory");
			CheckLevelSpecialAchievements();
			GameData.CompleteStage(int.Parse(GetType().Name.Substring(5)));
		}
		else Debug.Log("defeat");
	}

	/// <summary>The stage's own way to the next or the previous level.</summary>
	public void ChangeLevel(bool next)
	{
		if (next) LoadNextLevel(); else LoadPreviousLevel();
	}

	public virtual void RemoveGold(int gold)
	{
		currentGold -= gold;
	}

	public void AddGold(int gold)
	{
		currentGold += gold;
		Debug.Log("gold: " + currentGold);
	}

	/// <summary>A creep reached the end of its path.</summary>
	public void LoseLives(int lives)
	{
		currentLives -= lives;
		Debug.Log("lives: " + currentLives);
	}

	public void AddProjectile(Transform t)
	{
		projectiles.RemoveAll(p => p == null);
		projectiles.Add(t);
	}

	/// <summary>The rays of the projectiles still in play.</summary>
	List<Ray> Rays()
	{
		return projectiles.Where(p => p != null && p.GetComponent<Ray>() != null).Select(p => p.GetComponent<Ray>()).ToList();
	}

	/// <summary>Stops the waves, the creeps and the projectiles; with pauseMusic the music too.</summary>
	public void Pause(bool pauseMusic)
	{
		if (status != states.LEVEL_PLAY) return;
		status = states.LEVEL_PAUSE;
		spawner.Pause();
		foreach (Ray ray in Rays()) ray.Pause();
		PauseCustom();
		if (pauseMusic) PauseMusic();
		Debug.Log("pause");
	}

	public void Unpause(bool unpauseMusic)
	{
		if (status != states.LEVEL_PAUSE) return;
		status = states.LEVEL_PLAY;
		spawner.Unpause();
		foreach (Ray ray in Rays()) ray.Unpause();
		UnpauseCustom();
		if (unpauseMusic) UnpauseMusic();
		Debug.Log("unpause");
	}

	public virtual void PauseMusic()
	{
		if (firstWaveSign) musicPreparation.Pause(); else musicBattle.Pause();
	}

	public virtual void UnpauseMusic()
	{
		if (firstWaveSign) musicPreparation.Play(); else musicBattle.Play();
	}

	public virtual void PlayMusicBossFight() { }

	/// <summary>Escape pauses the stage, or resumes it when paused.</summary>
	public virtual void EscapePause()
	{
		if (status != states.LEVEL_PAUSE)
			pauseButton.GetComponent<PauseButton>().Pause();
		else
			pauseButton.GetComponent<PauseButton>().UnPause(true, true);
	}

	public virtual void DisablePowers()
	{
		guiBottom.SetPowerReinforcementActive(false);
		guiBottom.SetPowerFireballActive(false);
	}
}
