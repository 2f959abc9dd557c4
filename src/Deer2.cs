/*
 * Plays doorOpen1 and a sound once, when a Player is in this trigger and Key is null or destroyed.
 * Update launches the coroutine every frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Deer2 : MonoBehaviour
{

	public bool PlayerIn;
	public bool DoorOpen;
	private bool _DoorOpening;
	public AudioClip DoorIsOpen;
	public GameObject Key;//animations are created from unity

	public virtual void Update()
	{
		StartCoroutine(Door());
	}

	public virtual IEnumerator Door()
	{
		// The two flags are never cleared, so after the first open this condition stays false for
		// good.
		if (PlayerIn && Key == null && DoorOpen == false && _DoorOpening == false)
		{
			_DoorOpening = true;
			GetComponent<Animation>().Play("doorOpen1");
			GetComponent<AudioSource>().PlayOneShot(DoorIsOpen);
			yield return new WaitForSeconds(1);
			DoorOpen = true;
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
