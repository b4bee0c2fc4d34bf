using UnityEngine;

/// <summary>The dark overlay over a paused stage.</summary>
public class ParticleFadeOut : MonoBehaviour
{
	public void Pause()
	{
		GetComponent<PackedSprite>().Hide(false);
	}

	public void Unpause()
	{
		GetComponent<PackedSprite>().Hide(true);
	}
}
