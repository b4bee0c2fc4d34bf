using UnityEngine;

/// <summary>
/// A volume slider: dragging moves the knob along its track from x -134 to 134 and sets the
/// volume from 0 to 1.
/// </summary>
public class MainMenuButtonSound : MainMenuButtonBase {
	protected Transform bar;
	protected float percentage;

	void OnMouseDrag() {
		float x = Input.mousePosition.x - Screen.width / 2f - transform.parent.position.x;
		x = Mathf.Round(x < -134 ? -134 : (x > 134 ? 134 : x));
		transform.localPosition = new Vector3(x, transform.localPosition.y, transform.localPosition.z);
		percentage = (x + 134) / 268;
		SetVolAndScale();
	}

	protected virtual void SetVolAndScale() {
	}
}
