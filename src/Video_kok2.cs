/*
 * About seven seconds after updates begin, loads Min. Each Update starts one more waiting
 * coroutine.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Video_kok2 : MonoBehaviour
{
	public virtual void Start () {}
	public virtual void Update () {StartCoroutine(Kok());}
	public virtual IEnumerator Kok(){
		yield return new WaitForSeconds (7);
		Application.LoadLevel("Min");
	}
}
