using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System;

/// <summary>
/// The game's numbers (tower prices and stats, ability prices, enemy stats), read from the
/// settings file shipped beside the game. A "[level N]" section overrides the values above it for
/// stages that load level settings N or higher.
/// </summary>
public static class GameSettings
{
	static readonly List<KeyValuePair<int, Dictionary<string, string>>> sections = Read();
	static Dictionary<string, string> values = Merge(5);

	static List<KeyValuePair<int, Dictionary<string, string>>> Read()
	{
		var read = new List<KeyValuePair<int, Dictionary<string, string>>>();
		var current = new Dictionary<string, string>();
		read.Add(new KeyValuePair<int, Dictionary<string, string>>(0, current));
		foreach (string raw in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "settings.txt")))
		{
			string line = raw.Split('#')[0].Trim();
			if (line.StartsWith("[level "))
			{
				current = new Dictionary<string, string>();
				read.Add(new KeyValuePair<int, Dictionary<string, string>>(int.Parse(line.Substring(7).TrimEnd(']')), current));
			}
			else if (line.Contains("="))
			{
				current[line.Split('=')[0].Trim()] = line.Split('=')[1].Trim();
			}
		}
		return read;
	}

	static Dictionary<string, string> Merge(int level)
	{
		var merged = new Dictionary<string, string>();
		foreach (var section in sections)
			if (section.Key <= level)
				foreach (var pair in section.Value) merged[pair.Key] = pair.Value;
		return merged;
	}

	public static void LoadLevelSettings(int level)
	{
		values = Merge(level);
	}

	static float Get(string key)
	{
		return float.Parse(values[key], CultureInfo.InvariantCulture);
	}

	public static int GetTowerPrice(string tower) { return (int)Get("price." + tower); }
	public static float GetTowerSetting(string tower, string setting) { return Get(tower + "." + setting); }
	public static int GetAbilityPrice(string key) { return (int)Get("ability." + key); }

	/// <summary>The enemy's own value, else the one every enemy has.</summary>
	public static float GetEnemySetting(string enemy, string setting)
	{
		return values.ContainsKey(enemy + "." + setting) ? Get(enemy + "." + setting) : Get("Enemy." + setting);
	}
}
