using UnityEngine;

/// <summary>
/// The stage's bottom bar: the powers, the notification icon, and the way to the next or previous
/// level. The first stage's balloons follow what is done here.
/// </summary>
public class GuiBottom : MonoBehaviour
{
	private StageBase stage;
	private string selectedPower;

	void Start()
	{
		stage = GameObject.Find("Stage").GetComponent<StageBase>();
	}

	public void SetPowerReinforcementActive(bool b)
	{
		transform.FindChild("PowerReinforcement").gameObject.SetActive(b);
	}

	public void SetPowerFireballActive(bool b)
	{
		transform.FindChild("PowerFireball").gameObject.SetActive(b);
	}

	/// <summary>A wave's notification: a new power, a new tower, or a new enemy or tip to read.</summary>
	public void Notify(Constants.notificationType t)
	{
		Debug.Log("notification: " + t);
		Stage1 stage1 = stage as Stage1;
		if (t == Constants.notificationType.NOTIFICATION_POWER_REINFORCEMENT || t == Constants.notificationType.NOTIFICATION_POWER_FIREBALL)
		{
			if (t == Constants.notificationType.NOTIFICATION_POWER_REINFORCEMENT) SetPowerReinforcementActive(true);
			else SetPowerFireballActive(true);
			if (stage1 != null) stage1.ShowBalloonPower(t);
			return;
		}
		if (t == Constants.notificationType.NOTIFICATION_TOWER_RANGER && stage is Stage5)
			((Stage5)stage).EnableRangerTower();
		transform.FindChild("Notification").gameObject.SetActive(true);
		if (stage1 != null) stage1.ShowBalloonNotification();
	}

	/// <summary>What a button of the bar does: open the notification, pick a power, cast it on the road, change level.</summary>
	public void Press(string kind)
	{
		Stage1 stage1 = stage as Stage1;
		switch (kind)
		{
			case "notification":
				transform.FindChild("Notification").gameObject.SetActive(false);
				if (stage1 != null) stage1.HideBalloonNotification();
				break;
			case "reinforcement":
			case "fireball":
				selectedPower = kind;
				Debug.Log("power: " + kind + " selected");
				if (stage1 != null) stage1.HideBalloonPower(kind == "reinforcement");
				break;
			case "road":
				if (selectedPower == null) return;
				Debug.Log("power: " + selectedPower + " cast");
				selectedPower = null;
				if (stage1 != null) stage1.HideBalloonRoad();
				break;
			case "next":
			case "previous":
				stage.ChangeLevel(kind == "next");
				break;
		}
	}
}

/// <summary>A button of the bottom bar (or the road a power is cast on); kind says which.</summary>
public class GuiBottomButton : MonoBehaviour
{
	public string kind;

	void OnMouseUp()
	{
		GameObject.Find("GuiBottom").GetComponent<GuiBottom>().Press(kind);
	}
}
