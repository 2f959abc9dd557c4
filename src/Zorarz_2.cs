/*
 * A click loads loading2 only once the 1Done preference holds 1. When that preference is unset,
 * GetInt returns 0.
 */
using System;
using UnityEngine;

[Serializable]
public class Zorarz_2 : MonoBehaviour
{
	public AudioClip EnemeAudio;

	public virtual void Start () {}
	public virtual void OnMouseDown () {if(PlayerPrefs.GetInt("1Done")==1){GetComponent<AudioSource>().PlayOneShot(EnemeAudio); Application.LoadLevel("loading2");
	}}
}
