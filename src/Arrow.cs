using UnityEngine;

/// <summary>
/// A projectile thrown on an arc: from (xOrig, yOrig) at xSpeed and ySpeed a frame, falling by g;
/// t0 counts its frames in the air. Where it lands it shows its decal, and hurts the creep it was
/// aimed at.
/// </summary>
public class Arrow : MonoBehaviour
{
	protected float g = -1f;
	protected float t0;
	protected float xOrig;
	protected float yOrig;
	protected float xSpeed;
	protected float ySpeed;
	protected StageBase stage;
	private int flightTime;
	private Creep target;
	private int damage;

	/// <summary>The creep it is fired at, which takes that damage when it lands.</summary>
	public void Aim(Creep creep, int d)
	{
		target = creep;
		damage = d;
	}

	/// <summary>Throws it from one point so that it lands on the other after that many frames.</summary>
	public void Launch(Vector3 from, Vector3 to, StageBase s, int frames)
	{
		stage = s;
		xOrig = from.x;
		yOrig = from.y;
		flightTime = frames;
		xSpeed = (to.x - from.x) / frames;
		ySpeed = (to.y - from.y) / frames - g * frames / 2f;
		t0 = 0;
	}

	void FixedUpdate()
	{
		if (stage.Status != StageBase.states.LEVEL_PLAY) return;
		t0++;
		transform.position = new Vector3(xOrig + t0 * xSpeed, yOrig + t0 * ySpeed + g * t0 * t0 / 2f, transform.position.z);
		Rotate();
		if (t0 >= flightTime) ShowDecal();
	}

	protected virtual void Rotate()
	{
	}

	public virtual void ShowDecal()
	{
		if (target != null) target.Damage(damage, Constants.damageType.P_ARMOR, 0, false);
		Destroy(gameObject);
	}
}
