using UnityEngine;

/// <summary>
/// A barricade across a path of Stage17: creeps that reach it stop and hit it until its health is
/// gone, when the stage destroys it and they walk on.
/// </summary>
public class Barricade : MonoBehaviour
{
	public int health = 200;
	private bool destroyed;

	void FixedUpdate()
	{
		Stage17 stage = transform.parent.GetComponent<Stage17>();
		if (destroyed || stage.Status != StageBase.states.LEVEL_PLAY) return;
		foreach (Transform t in GameObject.Find("Spawner").transform)
		{
			float dx = t.position.x - transform.position.x;
			float dy = t.position.y - transform.position.y;
			if (dx * dx + dy * dy > 40 * 40) continue;
			t.GetComponent<Creep>().Block();
			if (--health > 0) continue;
			for (int i = 0; i < 3; i++)
				if (stage.GetBarricade(i) == this) stage.DestroyBarricade(i);
			return;
		}
	}

	public void Kill()
	{
		destroyed = true;
		GetComponent<PackedSprite>().PlayAnim("destroy");
		Debug.Log("barricade: " + name + " destroyed");
	}
}
