using UnityEngine;

public class LockedButton : TowerButton
{
  // Use this for initialization
  void Start ()
  {
    menu = (transform.parent.GetComponent("Quickmenu") as Quickmenu);
  }

  // Update is called once per frame
  void Update ()
  {
  }

  /// <summary>
  /// Left empty so that clicking a locked button does nothing.
  /// </summary>
  protected override void OnClick ()
  {
  }

  protected override void MissClick ()
  {
  }
}
