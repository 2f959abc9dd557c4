/*
 * Moves the weapon's local position away from its starting spot by the right joystick's input,
 * easing toward that target each frame. The weapon drifts with the stick and settles back when the
 * stick is centered.
 */
using System;
using UnityEngine;

[Serializable]
public class WeaponSway1 : MonoBehaviour
{
	public float MoveAmount = 1.0f;
	public float MoveSpeed  = 2.0f;
	private float X;
	private float Y;
	private Vector3 DefaultPos;
	private Vector3 NewPos;
	private Transform _MyTransform;
	private Joystick1 _RightJoy ;

	public virtual void Start ()
	{
		_MyTransform = transform;
		DefaultPos = _MyTransform.localPosition;
		
		_RightJoy = (Joystick1)GameObject.FindGameObjectWithTag("RightJoy").GetComponent("Joystick1");
	}

	public virtual void Update ()
	{
		X = _RightJoy.position.x * Time.deltaTime * MoveAmount;
		Y = _RightJoy.position.y * Time.deltaTime * MoveAmount;
		NewPos = new Vector3(DefaultPos.x + X,DefaultPos.y + Y,DefaultPos.z);
		// With MoveSpeed 2 at 60 fps, t is about 0.033, so each frame covers about 3% of the
		// remaining distance.
		_MyTransform.localPosition = Vector3.Lerp(_MyTransform.localPosition,NewPos,MoveSpeed * Time.deltaTime);
	}
}
