/*
 * Plays each named sound through its own AudioSource, made on first use under a shared Sounds
 * object that survives scene loads. Music volume is only stored here for other code to read.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the music and effects volumes and plays each named sound on its own AudioSource, kept
/// across scene loads.
/// </summary>
public static class GameSoundManager
{
	static float volumeMusic = 1f;
	static float volumeFx = 1f;
	static GameObject sounds;
	static readonly Dictionary<string, AudioSource> sources = new Dictionary<string, AudioSource>();

	public static float GetVolumeMusic() { return volumeMusic; }
	public static void SetVolumeMusic(float v) { volumeMusic = v; }

	public static void PlayGUIButtonCommon() { Play("GUIButtonCommon"); }
	public static void PlayGUIButtonConfirmBack() { Play("GUIButtonConfirmBack"); }
	public static void PlayGUIQuickMenuOver() { Play("GUIQuickMenuOver"); }
	public static void PlayBarrackBarbarianTwisterTaunt() { Play("BarrackBarbarianTwisterTaunt"); }
	public static void PlayHeroDwarfBreaHit() { Play("HeroDwarfBreaHit"); }
	public static void PlayMageArcaneTeleportTaunt() { Play("MageArcaneTeleportTaunt"); }
	public static void PlayPolymorphSound() { Play("PolymorphSound"); }

	static void Play(string sound)
	{
		if (sounds == null)
		{
			sounds = new GameObject("Sounds");
			Object.DontDestroyOnLoad(sounds);
			// A missing or destroyed Sounds object took its child sources with it, so the cache is
			// emptied before they are made again.
			sources.Clear();
		}
		AudioSource source;
		// Replaying a name restarts its one source rather than adding another.
		if (!sources.TryGetValue(sound, out source))
		{
			GameObject go = new GameObject(sound);
			go.transform.parent = sounds.transform;
			source = sources[sound] = go.AddComponent<AudioSource>();
		}
		// Set on every play so a changed effects volume reaches sources made earlier.
		source.volume = volumeFx;
		source.Play();
	}
}
