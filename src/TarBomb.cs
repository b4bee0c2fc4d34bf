using UnityEngine;

/// <summary>A puddle of tar: creeps in it walk at half speed until it dries, later at higher levels.</summary>
public class TarBomb : MonoBehaviour
{
	private int level;
	private StageBase stage;
	private int frames;
	private CreepSpawner spawner;

	public void SetLevel(int l)
	{
		level = l;
		frames = l * (int)GameSettings.GetTowerSetting("hero_dwarf", "tarDuration");
	}

	public void SetStage(StageBase s)
	{
		stage = s;
		Debug.Log("tar: level " + level + " at (" + transform.position.x + ", " + transform.position.y + ")");
	}

	void Start()
	{
		spawner = GameObject.Find("Spawner").GetComponent<CreepSpawner>();
	}

	void FixedUpdate()
	{
		if (stage.Status != StageBase.states.LEVEL_PLAY) return;
		float radius = GameSettings.GetTowerSetting("hero_dwarf", "tarRadius");
		foreach (Creep creep in spawner.CreepsNear(transform.position, radius))
			creep.Slow();
		if (--frames <= 0)
		{
			Debug.Log("tar: dried");
			Destroy(gameObject);
		}
	}
}
