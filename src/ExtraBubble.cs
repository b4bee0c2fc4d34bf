using UnityEngine;

/// <summary>A bubble of the swamp, bubbling while the stage runs.</summary>
public class ExtraBubble : MonoBehaviour
{
	public void Pause() { GetComponent<PackedSprite>().PauseAnim(); }
	public void Unpause() { GetComponent<PackedSprite>().UnpauseAnim(); }
}
