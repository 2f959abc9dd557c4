/*
 * Same lift logic for the object named floor2: while a Player is inside this trigger and Key is
 * null or destroyed, one coroutine run plays UPAsanserAnimation2 and a sound.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Asanser1 : MonoBehaviour
{

	public bool PlayerIn;
	public GameObject Asnser;
	public bool asnserUp;
	private bool _AsnserGoingUp;
	public GameObject Key;
	public AudioClip AsnserIsUp;
	public AudioClip AsnserIsDown;

	public virtual void Update()
	{
		StartCoroutine(FunAsnser());
	}

	public virtual IEnumerator FunAsnser()
	{
		// Update starts this every frame, so _AsnserGoingUp, set before the 8-second wait, is what
		// stops repeats. asnserUp is set only after the wait.
		if (PlayerIn && Key == null && asnserUp == false && _AsnserGoingUp == false)
		{
			_AsnserGoingUp = true;
			GetComponent<AudioSource>().PlayOneShot(AsnserIsUp);
			Asnser = GameObject.Find("floor2");
			Asnser.animation.Play("UPAsanserAnimation2");
			yield return new WaitForSeconds(8);
			asnserUp = true;
		}
	}

	public virtual void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Player") PlayerIn = true;
	}

	public virtual void OnTriggerExit(Collider col)
	{
		if (col.gameObject.tag == "Player") PlayerIn = false;
	}
}
