/*
 * Chain-lightning ray: each instance follows one creep for about fourteen physics steps and deals
 * a share of its rolled damage on each step. On its second step it may spawn another ray aimed at
 * a nearby creep. Init must run before the first step. It sets the target, the hop count and the
 * hit list that every hop shares, and it rolls damage that falls with later hops.
 */
using UnityEngine;
using System.Collections;

public class TeslaRay : Ray
{		
	public Transform rayPrefab;
	
	private int jumpMax;
	private int jumpRange;
	private int jumpCurrent;
	/// <summary>
	/// Instance IDs of creeps already hit in this chain; the same list object is passed by ref to
	/// every hop.
	/// </summary>
	private ArrayList jumpEnemies;
	
	private CreepSpawner spawner;

	void Start () {	
		sprite = gameObject.GetComponent<PackedSprite>();
		spawner = GameObject.Find("Spawner").GetComponent<CreepSpawner>();
		durationTimeCounter = 0;
		durationTime = 14;
		anchorPoint = new Vector3(3f, 30f, 0f) + transform.position;
		originalPosition = transform.position;
		jumpRange = 150;		
		Follow();
		Rotate();
		
		if(target != null && !target.IsDead())
		{		
			target.ShowTeslaHit();
		}
		// The ray is nudged depending on where the target lies relative to the tower: left and
		// below moves it up 7, left and level or above moves it by (3,10) and raises the anchor by
		// 3.
		if(target != null)
		{
			if(target.transform.position.x < towerPos.x)
			{
				if(target.transform.position.y < towerPos.y)
				{			
					transform.position += new Vector3(0, 7, 0);
				}
			}
		}
		if(target != null)
		{
			if(target.transform.position.x < towerPos.x)
			{
				if(target.transform.position.y >= towerPos.y)
				{			
					transform.position += new Vector3(3, 10, 0);
					anchorPoint += new Vector3(0, 3, 0);
				}
			}
		}
	}
	
	void FixedUpdate () 
	{	
		if(isPaused)
			return;
		if(target == null)
		{
			Destroy(gameObject);
			return;
		}		
		
		durationTimeCounter++;
		Hit();
		
		if(durationTimeCounter > durationTime)
		{	
			durationTimeCounter = 0;
			Destroy(gameObject);
			return;
		}
		
		// Hopping happens once per ray, on the second step, and only while the hop count is below
		// jumpMax.
		if(durationTimeCounter == 2 && jumpCurrent < jumpMax)
		{			
			Jump();
		}
			
		Follow();
		Rotate();	
	}	
	
	private void Jump()
	{	
		//search
		Creep newEnemy = null;	
		int oldIndex = 0;
		int atualIndex = 0;
		foreach(Transform child in spawner.transform)
		{
			Creep creep = child.GetComponent<Creep>();
			if(creep.IsActive() && OnDistance(creep) && CanJump(creep))
			{
				if(newEnemy != null)
				{
					// Among creeps within range and not yet hit, the one whose path node index is
					// closest to the current target's wins; ties keep the first found.
					atualIndex = Mathf.Abs(target.GetCurrentNodeIndex() - newEnemy.GetCurrentNodeIndex());
					oldIndex = Mathf.Abs(target.GetCurrentNodeIndex() - creep.GetCurrentNodeIndex());
				}
				if(newEnemy == null || (oldIndex < atualIndex))
				{					
					newEnemy = creep;
				}
			}
		}
		if(newEnemy != null)
		{
			Transform instance;
			// The next ray starts at the current target, 24 units lower, and is parented beside
			// this one.
			instance = Instantiate(rayPrefab, new Vector3(target.transform.position.x, target.transform.position.y-24, -890), transform.rotation) as Transform;
			instance.GetComponent<TeslaRay>().Init(newEnemy, jumpMax, jumpCurrent+1, ref jumpEnemies, stage);		
			instance.parent = transform.parent;
		}
	}
	
	private bool CanJump(Creep myEnemy)
	{
		return !jumpEnemies.Contains(myEnemy.GetInstanceID());
	}
	
	private bool OnDistance(Creep myEnemy)
	{
		float dist = 999;
		
		float enemyXPos = myEnemy.transform.position.x;
		float enemyYPos = myEnemy.transform.position.y;
		
		// Distance is measured from the target's position adjusted by its offsets, with a maximum
		// of jumpRange (150).
		float dx = enemyXPos - target.transform.position.x + target.xAdjust;
		float dy = enemyYPos - target.transform.position.y + target.yAdjust;
		dist = Mathf.Sqrt(dx*dx + dy*dy);
		if(dist <= jumpRange)
			return true;	
		
		return false;		
	}
	
	public override void Hit()
	{
		// Integer division spreads damage over the steps, for example 75/14 gives 5 per step, and
		// extraDamage is added when the counter reaches durationTime-1.
		int dmg = damage/durationTime;
		if(durationTimeCounter+1 == durationTime)
		{
			dmg += extraDamage;
		}
		
		if(target.IsActive())
		{
			target.Damage(dmg, Constants.damageType.E_ARMOR, 0, false);
		}
		
		if(target != null)
		{
			if(target.IsDead())
				GameAchievements.TeslaKill();
		}
	}	
	
	public void Init(Creep t, int jMax, int jCurrent, ref ArrayList je, StageBase s)
	{
		stage = s;
		// A null target destroys the ray at once.
		if(t != null)
		{
			target = t;
			xDest = t.transform.position.x;
			yDest = t.transform.position.y + t.yAdjust;
			jumpMax = jMax;
			jumpCurrent = jCurrent;
			jumpEnemies = je;
			jumpEnemies.Add(target.GetInstanceID());
			
			if(jumpMax > 1)
			{
				// Later hops are drawn thinner: hop 2 gives a scale of 0.76.
				yScale = 1f-jumpCurrent*0.12f;
			}
				
			
			// Full damage applies on hop 1 or with the efficiency upgrade on an allowed stage. Hop
			// 2 gets 75% and later hops get 50%. The roll spans [min, max+1] and is rounded up, so
			// min 10 and max 20 can give 10 to 21.
			if((GameUpgrades.EngineersUpEfficiency && (stage.MaxUpgradeLevel == 0 || stage.MaxUpgradeLevel == 5)) || jumpCurrent == 1)
			{
				
				minDamage = GameSettings.GetTowerSetting("artillery_tesla", "minDamage");
				maxDamage = GameSettings.GetTowerSetting("artillery_tesla", "maxDamage");
				SetDamage(Mathf.CeilToInt(Random.Range(minDamage, maxDamage+1f)));
			}
			else if(jumpCurrent == 2)
			{
				minDamage = GameSettings.GetTowerSetting("artillery_tesla", "minDamage")*0.75f;
				maxDamage = GameSettings.GetTowerSetting("artillery_tesla", "maxDamage")*0.75f;
				SetDamage(Mathf.CeilToInt(Random.Range(minDamage, maxDamage+1f)));
			}
			else
			{
				minDamage = GameSettings.GetTowerSetting("artillery_tesla", "minDamage")*0.5f;
				maxDamage = GameSettings.GetTowerSetting("artillery_tesla", "maxDamage")*0.5f;
				SetDamage(Mathf.CeilToInt(Random.Range(minDamage, maxDamage+1f)));
			}
				
			GetDamage();
		}
		else
		{
			Destroy(gameObject);
		}
	}
	
	/// <summary>
	/// Sets only the damage bounds and rolls nothing.
	/// </summary>
	public void SetDamage(int min, int max)
	{
		minDamage = min;
		maxDamage = max;
	}
	
	/// <summary>
	/// Both pause overrides also stop or resume the sprite animation, and FixedUpdate does nothing
	/// while paused.
	/// </summary>
	public override void Pause()
	{
		base.Pause();
		sprite.PauseAnim();
	}
	
	public override void Unpause()
	{
		base.Unpause();
		sprite.UnpauseAnim();
	}
}
