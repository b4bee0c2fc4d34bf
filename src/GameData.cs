using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// The player's saved game, one file a slot in SaveFolder, and what the running game passes from
/// scene to scene (slot, level to load, game mode).
/// </summary>
public static class GameData
{
	public enum aspectRatioEnum { ASPECT4BY3, ASPECT16BY10, ASPECT16BY9 }

	/// <summary>Where the slots are saved: the GAME_SAVE_DIR setting, else "saves" beside the program.</summary>
	public static string SaveFolder = Environment.GetEnvironmentVariable("GAME_SAVE_DIR") ?? Path.Combine(AppContext.BaseDirectory, "saves");

	public static int CurrentSlot { get; set; }
	public static int LevelToLoad { get; set; }

	static Constants.gameMode gameMode;
	static Dictionary<string, string> data = new Dictionary<string, string>();

	static string SlotFile(int slot) { return Path.Combine(SaveFolder, "slot" + slot + ".sav"); }

	public static Constants.gameMode GetGameMode() { return gameMode; }

	public static void SetGameMode(Constants.gameMode mode) {
		gameMode = mode;
		Debug.Log("game mode: " + mode);
	}

	static string Get(string key, string empty = "") { string v; return data.TryGetValue(key, out v) ? v : empty; }

	/// <summary>Follows the screen's shape: 4:3 within 0.1, 16:10 within 0.05, else 16:9.</summary>
	public static aspectRatioEnum AspectRatio {
		get {
			float ratio = (float)Screen.width / Screen.height;
			if (Math.Abs(ratio - 4f / 3f) < 0.1f) return aspectRatioEnum.ASPECT4BY3;
			return Math.Abs(ratio - 1.6f) < 0.05f ? aspectRatioEnum.ASPECT16BY10 : aspectRatioEnum.ASPECT16BY9;
		}
	}

	public static void CompleteStage(int stage) {
		data["stage" + stage] = "won";
		SaveGameData();
	}

	/// <summary>Records an achievement the first time it is earned.</summary>
	public static void Achieve(string achievement) {
		if (HasAchievement(achievement)) return;
		data["achievement." + achievement] = "1";
		SaveGameData();
		Debug.Log("achievement: " + achievement);
	}

	/// <summary>Adds one to a kept count and returns it.</summary>
	public static int Count(string counter) {
		int n = int.Parse(Get(counter, "0")) + 1;
		data[counter] = n.ToString();
		return n;
	}

	public static bool HasAchievement(string achievement) { return Get("achievement." + achievement) == "1"; }

	public static bool IsStageCompleted(int stage) { return Get("stage" + stage) == "won"; }

	public static int Points {
		get { return int.Parse(Get("points", "0")); }
		set { data["points"] = value.ToString(); }
	}

	/// <summary>The bought upgrades, each with the points it cost: "name:cost,name:cost".</summary>
	public static string Upgrades {
		get { return Get("upgrades"); }
		set { data["upgrades"] = value; }
	}

	public static bool HasUpgrade(string name) { return Upgrades.Split(',').Any(u => u.Split(':')[0] == name); }

	public static bool HasSave(int slot) { return File.Exists(SlotFile(slot)); }

	/// <summary>Loads the current slot's saved game, or starts a new one when the slot is empty.</summary>
	public static void LoadGameData()
	{
		data = new Dictionary<string, string>();
		gameMode = Constants.gameMode.GAME_MODE_CAMPAIGN;
		if (!HasSave(CurrentSlot))
		{
			Debug.Log("save: slot " + CurrentSlot + " new game");
			SaveGameData();
			return;
		}
		foreach (string line in File.ReadAllLines(SlotFile(CurrentSlot)))
		{
			int eq = line.IndexOf('=');
			if (eq > 0) data[line.Substring(0, eq)] = line.Substring(eq + 1);
		}
		Debug.Log("save: slot " + CurrentSlot + " loaded");
	}

	public static void SaveGameData()
	{
		Directory.CreateDirectory(SaveFolder);
		File.WriteAllLines(SlotFile(CurrentSlot), data.Select(p => p.Key + "=" + p.Value));
	}

	/// <summary>Removes the slot's saved game; false when the slot holds none.</summary>
	public static bool DeleteSlot(int slot)
	{
		if (!HasSave(slot)) return false;
		File.Delete(SlotFile(slot));
		Debug.Log("save: slot " + slot + " deleted");
		return true;
	}
}
