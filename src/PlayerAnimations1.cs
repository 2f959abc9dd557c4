/*
 * Each frame, picks one leg animation from the direction of the left joystick and sets that clip's
 * playback speed to how far the stick is pushed.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerAnimations1 : MonoBehaviour
{
	public GameObject Legs ;
	private Joystick1 _LeftJoy ;

	public virtual void Start ()
	{
		// The tagged object replaces any Legs value set in the inspector.
		Legs = GameObject.FindGameObjectWithTag("Legs");
		_LeftJoy = (Joystick1)GameObject.FindGameObjectWithTag("LeftJoy").GetComponent("Joystick1");
	}

	public virtual void Update ()
	{
		// Vertical input is checked first, so x 0.8 and y 0.3 plays WalkForward at speed 0.3.
		// Sideways clips run only when y is exactly 0.
		if(_LeftJoy.position.y>0){
			Legs.GetComponent<Animation>()["WalkForward"].speed = _LeftJoy.position.y;
			Legs.GetComponent<Animation>().CrossFade("WalkForward");
		}else if(_LeftJoy.position.y<0 ){
			Legs.GetComponent<Animation>()["WalkBack"].speed = -_LeftJoy.position.y;
			Legs.GetComponent<Animation>().CrossFade("WalkBack");
		}else if(_LeftJoy.position.x>0){
			Legs.GetComponent<Animation>()["WalkRight"].speed = _LeftJoy.position.x;
			Legs.GetComponent<Animation>().CrossFade("WalkRight");
		}
		else if(_LeftJoy.position.x<0){
			Legs.GetComponent<Animation>()["WalkLeft"].speed = -_LeftJoy.position.x;
			Legs.GetComponent<Animation>().CrossFade("WalkLeft");
		}
		else {
			// This runs only when both axes are exactly zero.
			Legs.GetComponent<Animation>().CrossFade("StandIdle1");
		}
	}
}
