/*
 * A click loads loading4 only when the 3Done preference equals 3. Otherwise the click does
 * nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class Zorarz_4 : MonoBehaviour
{
	public AudioClip EnemeAudio;

	public virtual void Start () {}
	public virtual void OnMouseDown () {if(PlayerPrefs.GetInt("3Done")==3){GetComponent<AudioSource>().PlayOneShot(EnemeAudio); Application.LoadLevel("loading4");
	}}
}
