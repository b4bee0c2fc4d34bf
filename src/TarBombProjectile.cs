/*
 * Arc-flying projectile that leaves a tar bomb where it lands, at the level given by SetLevel, and
 * registers the bomb with the stage.
 */
using UnityEngine;

public class TarBombProjectile : Arrow 
{
	public TarBomb tarBombPrefab;

	private int level;

	public override void ShowDecal()
	{
		GameSoundManager.PlayHeroDwarfBreaHit();		
		
		TarBomb tarBomb;
		tarBomb = Instantiate(tarBombPrefab, new Vector3(transform.position.x, transform.position.y, -1f), Quaternion.identity) as TarBomb;	
		tarBomb.SetLevel(level);
		tarBomb.SetStage(stage);
		stage.AddProjectile(tarBomb.transform);		
		Destroy(gameObject);
	}
	
	public void SetLevel(int l)
	{
		level = l;
	}
	
	protected override void Rotate()
	{		
		// t0 is stepped forward for one tick and then restored, so the sprite faces the next point
		// on the parabola without advancing the flight.
		t0++;
		float yy = yOrig + t0*ySpeed + g*t0*t0/2f;
		float xx = xOrig + t0*xSpeed;		
		t0--;
		
		float tanY = yy - transform.position.y;
		float tanX = xx - transform.position.x;
		float myAngle = Mathf.Atan2(tanY, tanX);
		// Both Atan2 arguments are scaled by the same factor, so this is myAngle in degrees
		// subtracted from 180; moving straight right gives 180, and the sprite is turned by -180.
		float rotAngle = 180f-Mathf.Atan2(Mathf.Sin(myAngle)*20f, Mathf.Cos(myAngle)*20f)*180f/3.14f;	
		
		transform.rotation = Quaternion.identity;
		transform.Rotate(0, 0, -rotAngle);
	}
}
