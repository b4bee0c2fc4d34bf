/*
 * Draws a ray from the caster to its target that follows the target each physics step and removes
 * itself once the target is null or after ten steps.
 */
using UnityEngine;

public class SorcererPolymorphRay : Ray
{
	private bool firstHit;
	
	void Start () {	
		sprite = gameObject.GetComponent<PackedSprite>();
		GetDamage();
		durationTimeCounter = 0;
		durationTime = 10;
		anchorPoint = new Vector3(0f, 24f, 0f) + transform.position;
		originalPosition = transform.position;				
		Follow();
		Rotate();
		
		GameSoundManager.PlayPolymorphSound();
	}
	
	void FixedUpdate () 
	{	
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
		}
			
		Follow();
		Rotate();	
	}
	
	public override void Hit()
	{
		// firstHit is set even when the target is inactive, so smoke is tried only on the first
		// step.
		if(!firstHit)
		{
			if(target.IsActive())
			{
				target.ShowSmoke();
			}
			firstHit = true;
		}
	}
}
