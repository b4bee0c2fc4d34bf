using UnityEngine;

/// <summary>
/// A barricade across a path of Stage17: creeps that reach it stop and hit it until its health is
/// gone, when the stage destroys it and they walk on.
/// </summary>
public class Barricade : MonoBehaviour
{
	public int health = 200;
	private bool destroyed;
	private CreepSpawner spawner;

	void Start()
	{
		spawner = GameObject.Find("Spawner").GetComponent<CreepSpawner>();
	}

	void FixedUpdate()
	{
		Stage17 stage = transform.parent.GetComponent<Stage17>();
		if (destroyed || stage.Status != StageBase.states.LEVEL_PLAY) return;
		foreach (Creep creep in spawner.CreepsNear(transform.position, 40))
		{
			creep.Block();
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
