/*
 * After the scene starts, plays the assigned clip once, waits five seconds, then loads Leve_1.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Loading : MonoBehaviour
{
	public bool Nam;
	public AudioClip EnemeAudio;

	public virtual void Start () { Nam=true;}
	public virtual void Update () {StartCoroutine(Funloading());}
	public virtual IEnumerator Funloading(){
		// Update starts this coroutine every frame, and Nam lets only the first run go past this
		// check.
		if(Nam==true){
		Nam=false;
		GetComponent<AudioSource>().PlayOneShot(EnemeAudio);
		yield return new WaitForSeconds (5);
		Application.LoadLevel("Leve_1");
		}}
}
