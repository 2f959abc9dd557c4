/*
 * Clicking this object's collider plays the assigned clip and then loads the scene named Min.
 */
using System;
using UnityEngine;

[Serializable]
public class Back : MonoBehaviour
{
	public AudioClip EnemeAudio;

	public virtual void Start () {}
	public virtual void OnMouseDown () {GetComponent<AudioSource>().PlayOneShot(EnemeAudio);  Application.LoadLevel("Min");}
}
