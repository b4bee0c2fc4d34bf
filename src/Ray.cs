using UnityEngine;

/// <summary>
/// A ray a tower fires: it stretches from its anchor to its target, follows it, and spreads its
/// damage over its duration in frames; the remainder of that spread falls on one tick as extra.
/// </summary>
public class Ray : MonoBehaviour
{
	protected Creep target;
	protected StageBase stage;
	protected PackedSprite sprite;
	protected int damage;
	protected float minDamage;
	protected float maxDamage;
	protected int durationTime;
	protected int durationTimeCounter;
	protected Vector3 anchorPoint;
	protected Vector3 originalPosition;
	protected Vector3 towerPos;
	protected float xDest;
	protected float yDest;
	protected float yScale = 1f;
	protected bool isPaused;

	protected int extraDamage { get { return durationTime > 0 ? damage % durationTime : 0; } }

	/// <summary>Points the ray, fired from the tower at that position, at a creep.</summary>
	public void Aim(Creep t, Vector3 tower, StageBase s)
	{
		target = t;
		towerPos = tower;
		stage = s;
	}

	public void SetDamage(int d)
	{
		damage = d;
	}

	/// <summary>Rolls the damage in its range, unless it was set.</summary>
	protected void GetDamage()
	{
		if (damage == 0) damage = Mathf.CeilToInt(Random.Range(minDamage, maxDamage));
	}

	protected void Follow()
	{
		if (target == null) return;
		xDest = target.transform.position.x + target.xAdjust;
		yDest = target.transform.position.y + target.yAdjust;
	}

	/// <summary>Turns the ray from its anchor to where it hits, and stretches it to reach.</summary>
	protected void Rotate()
	{
		float dx = xDest - anchorPoint.x;
		float dy = yDest - anchorPoint.y;
		transform.rotation = Quaternion.identity;
		transform.Rotate(0, 0, Mathf.Atan2(dy, dx) * 180f / 3.14159f);
		transform.localScale = new Vector3(Mathf.Sqrt(dx * dx + dy * dy), yScale, 1);
	}

	public virtual void Hit()
	{
	}

	public virtual void Pause()
	{
		isPaused = true;
	}

	public virtual void Unpause()
	{
		isPaused = false;
	}
}
