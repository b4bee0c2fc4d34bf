using System.Collections;
using UnityEngine;

/// <summary>
/// A tower (or hero) that fires its projectile at the creep in range furthest along its path,
/// once each reload: a tesla ray that chains, a polymorph ray, a tar bomb thrown on an arc, or an
/// arrow (or bolt) that deals its damage to that creep. Range, reload and the rest come from its
/// settings; rangeSetting names the range's key.
/// </summary>
public class ProjectileTower : MonoBehaviour
{
	public Transform projectile;
	public string settings;
	public string rangeSetting = "range";

	private StageBase stage;
	private CreepSpawner spawner;
	private int cooldown;

	void Start()
	{
		stage = GameObject.Find("Stage").GetComponent<StageBase>();
		spawner = GameObject.Find("Spawner").GetComponent<CreepSpawner>();
	}

	void FixedUpdate()
	{
		if (stage.Status != StageBase.states.LEVEL_PLAY || --cooldown > 0) return;
		Creep target = null;
		float range = GameSettings.GetTowerSetting(settings, rangeSetting);
		foreach (Creep creep in spawner.CreepsNear(transform.position, range))
			if (creep.IsActive() && (target == null || creep.GetCurrentNodeIndex() > target.GetCurrentNodeIndex()))
				target = creep;
		if (target == null) return;
		cooldown = (int)GameSettings.GetTowerSetting(settings, "reload");
		Debug.Log("fire: " + name + " at " + target.name);

		Transform shot = Instantiate(projectile, transform.position, Quaternion.identity) as Transform;
		stage.AddProjectile(shot);
		Ray ray = shot.GetComponent<Ray>();
		if (ray != null)
		{
			ray.Aim(target, transform.position, stage);
			TeslaRay tesla = ray as TeslaRay;
			if (tesla != null)
			{
				ArrayList struck = new ArrayList();
				tesla.Init(target, (int)GameSettings.GetTowerSetting(settings, "jumps"), 1, ref struck, stage);
			}
			return;
		}
		Arrow arrow = shot.GetComponent<Arrow>();
		TarBombProjectile bomb = arrow as TarBombProjectile;
		if (bomb != null) bomb.SetLevel((int)GameSettings.GetTowerSetting(settings, "level"));
		else arrow.Aim(target, (int)GameSettings.GetTowerSetting(settings, "damage"));
		arrow.Launch(transform.position, target.transform.position, stage, (int)GameSettings.GetTowerSetting(settings, "flight"));
	}
}
