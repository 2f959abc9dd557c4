/*
 * About ten seconds after updates begin, loads Min2. Each Update starts one more waiting
 * coroutine.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Video_kok : MonoBehaviour
{
	public virtual void Start () {}
	public virtual void Update () {StartCoroutine(Kok());}
	public virtual IEnumerator Kok(){
		yield return new WaitForSeconds (10);
		Application.LoadLevel("Min2");
	}
}
