using UnityEngine;

/// <summary>The stage's pause button: a click pauses the stage under its overlay, or resumes it.</summary>
public class PauseButton : MonoBehaviour
{
	private StageBase stage;

	void Start()
	{
		stage = GameObject.Find("Stage").GetComponent<StageBase>();
	}

	void OnMouseUp()
	{
		if (stage.Status == StageBase.states.LEVEL_PAUSE) UnPause(true, true);
		else Pause();
	}

	public void Pause()
	{
		GameObject.Find("OverlayPause").GetComponent<ParticleFadeOut>().Pause();
		stage.Pause(true);
	}

	/// <summary>Resumes the stage; playSound plays the button's sound, unpauseMusic resumes the music.</summary>
	public void UnPause(bool playSound, bool unpauseMusic)
	{
		if (playSound) GameSoundManager.PlayGUIButtonCommon();
		GameObject.Find("OverlayPause").GetComponent<ParticleFadeOut>().Unpause();
		stage.Unpause(unpauseMusic);
	}
}
