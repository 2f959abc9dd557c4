/*
 * A pickup that reacts when the Player enters its trigger: it plays audioStar's sound, lowers
 * Starkok on PointWin4 by DownStar and destroys itself.
 */
using System;
using UnityEngine;


[Serializable]
public class Star5_leve4 : MonoBehaviour
{
	public int DownStar ;
	private PointWin4 StarkokScript;
	public GameObject audioStar;

	public virtual void  Start ()
	{
		// This lookup goes by object name, so the scene needs an object called PointWin that
		// carries PointWin4.
		StarkokScript = (PointWin4)GameObject.Find("PointWin").GetComponent("PointWin4");
	}
	
	public virtual void  Update (){}
	
	public virtual void  OnTriggerEnter ( Collider col  )
	{
		if (col.gameObject.tag == "Player")
		{
			audioStar.GetComponent<AudioSource>().Play ();
			StarkokScript.Starkok -= DownStar;
			Destroy (gameObject);
			
		}	
	}
	public Star5_leve4 ()
	{
		DownStar = 1;
	}
}
