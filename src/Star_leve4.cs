/*
 * When the Player enters its trigger, this pickup plays audioStar's sound, subtracts DownStar from
 * Starkok on the PointWin object's PointWin4 and destroys itself.
 */
using System;
using UnityEngine;


[Serializable]
public class Star_leve4 : MonoBehaviour
{
	public int DownStar = 1;
	private PointWin4 StarkokScript;
	public GameObject audioStar;
	
	public virtual void  Start ()
	{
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
}
