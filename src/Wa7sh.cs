/*
 * Hides the monster at start. When the Player enters the trigger, it shows the monster for two
 * seconds, then destroys both the monster and this trigger.
 */
using System.Collections;
using System;

using UnityEngine;


[Serializable]
public class Wa7sh : MonoBehaviour
{
	public GameObject monster;
	
	
	public virtual void  Start ()
	{
		monster.SetActive(false);
	}
	
	/// <summary>
	/// Unity runs this as a coroutine, so the two-second wait doesn't block the frame.
	/// </summary>
	public virtual IEnumerator  OnTriggerEnter ( Collider col  )
	{
		if (col.gameObject.tag == "Player")
		{
			monster.SetActive(true);
			yield return new WaitForSeconds(  2  );
			Destroy(monster);
			Destroy(gameObject);
			
		}
	}
}
