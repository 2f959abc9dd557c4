/*
 * Fires a ray from ShootPoint while the fire key or the fire joystick is held, counts bullets and
 * spare clips, and reloads when the clip is empty or on request. CoolarTirer spaces shots by
 * Rateoffire, and ReoadCoolierTimer blocks reloads for the length of the Reload clip. Update acts
 * on the CanFire and CanReload values from the previous frame, then refreshes them from these
 * timers.
 */
using System;
using UnityEngine;


[Serializable]
public class WeaponFunctionality1 : MonoBehaviour
{
	public GameObject ShootPoint ;
	
	public RaycastHit Hit ;

	public float Rateoffire ;

	public float CoolarTirer  ;

	public bool  CanFire  ;

	private Transform _MyTransform ;

	public int CurrentClips  ;

	public int CurrentBullets  ;

	public float RelcadTime ;

	public float ReoadCoolierTimer  ;

	public  bool  CanReload;

	private int _BulletsPerClip  ;

	public  bool _IsFunctioning ;

	private Joystick1 _FireJoy ;

	private Joystick1 _ReloadJoy;

	/// <summary>
	/// Start later replaces RelcadTime with the length of the Reload clip.
	/// </summary>
	public WeaponFunctionality1 ()
	{
		this.Rateoffire = 0.15f;
		this.CurrentClips = 5;
		this.RelcadTime = 1.25f;
		this._BulletsPerClip = 25;
	}

	// Use this for initialization
	public virtual void  Start (){
	
		_MyTransform = transform;
		CurrentBullets = _BulletsPerClip;
		_FireJoy = (Joystick1)GameObject.FindGameObjectWithTag("FireJoy").GetComponent("Joystick1");
		_ReloadJoy = (Joystick1)GameObject.FindGameObjectWithTag("ReloadJoy").GetComponent("Joystick1");
		RelcadTime = _MyTransform.GetComponent<Animation>()["Reload"].length;
	}

	public virtual void  Update ()
	{
		Debug.DrawRay(ShootPoint.transform.position, ShootPoint.transform.forward, Color.magenta, 100);
		if(CanFire){
			if(CurrentBullets>0){
				if(Input.GetKey(KeyCode.LeftControl)||_FireJoy.IsFingerDown()){
					
					if (Physics.Raycast(ShootPoint.transform.position, ShootPoint.transform.forward, out Hit))
					{
						Debug.Log(Hit.transform.name);
						CurrentBullets--;
						CoolarTirer = Rateoffire;
					}
					else
					{
						CurrentBullets--;
						CoolarTirer = Rateoffire;
					}
				}}
			else
			{
				if(CanReload)
				{
					if(CurrentClips>0)
					{ 
						// The clip refills at once, and firing depends only on CoolarTirer, so
						// shots can resume while Reload is still playing.
						if(CurrentBullets<_BulletsPerClip){
							_IsFunctioning = true;
							ReoadCoolierTimer = RelcadTime;
							_MyTransform.GetComponent<Animation>().CrossFade("Reload");
							Reload(false);
						}
					}                  
				}
			}}                     
		if(CanReload)
		{
			// Manual reload is checked every frame, whether or not the rifle can fire.
			if(Input.GetKeyDown(KeyCode.R)||_ReloadJoy.IsFingerDown())
			{ 
				if(CurrentClips>0)
				{ 
					// With 10 rounds left, a reload gives 25 and spends a clip. If an automatic
					// refill already happened this frame, this check fails.
					if(CurrentBullets<_BulletsPerClip){
						_IsFunctioning = true;
						ReoadCoolierTimer = RelcadTime;
						_MyTransform.GetComponent<Animation>().CrossFade("Reload");
						Reload(true);
					}				
				}                  
			}
		}

		
		// At 0.05 s frames, a 0.15 cooldown reaches 0 after three frames, CanFire turns true on
		// the fourth and the next shot fires on the fifth. Overshooting below zero adds one frame.
		if(CoolarTirer==0)
		{
			_IsFunctioning = false;
			CanFire = true;
		}
		else
		{
			_IsFunctioning = true;
			CanFire = false;
		}
		
		if(CoolarTirer>0)
			CoolarTirer-=Time.deltaTime;
		else if(CoolarTirer<0)
			CoolarTirer=0;
		
		
		// This block runs last, so it alone decides _IsFunctioning, and idle2 plays whenever no
		// reload lockout is running.
		if(ReoadCoolierTimer==0)
		{
			_IsFunctioning = false;
			CanReload = true;
		}
		else
		{
			_IsFunctioning = true;
			CanReload = false;
		}
		
		if(ReoadCoolierTimer>0)
			ReoadCoolierTimer-=Time.deltaTime;
		else if(ReoadCoolierTimer<0)
			ReoadCoolierTimer=0;
		
		if(_IsFunctioning==false)
			_MyTransform.GetComponent<Animation>().CrossFade("idle2");   
	}


	/// <summary>
	/// Both branches do the same work, so ForcedReload doesn't change the result.
	/// </summary>
	private void  Reload (bool ForcedReload  )
	{
		if(ForcedReload==false){
			CurrentBullets = _BulletsPerClip;
			CurrentClips--;
			_IsFunctioning = false; 
		}
		else
		{ 
			CurrentBullets = _BulletsPerClip;
			CurrentClips--;
			_IsFunctioning = false; 
		}

	}
}
