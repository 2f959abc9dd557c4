/*
 * A click loads loading3 only when the 2Done preference equals 2. Otherwise the click does
 * nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class Zorarz_3 : MonoBehaviour
{
	public AudioClip EnemeAudio;

	public virtual void Start () {}
	public virtual void OnMouseDown () {if(PlayerPrefs.GetInt("2Done")==2){GetComponent<AudioSource>().PlayOneShot(EnemeAudio); Application.LoadLevel("loading3");
	}}
}
