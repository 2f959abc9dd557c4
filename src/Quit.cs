/*
 * Clicking this object plays the assigned clip and asks the application to quit.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(AudioSource))]
public class Quit : MonoBehaviour
{
	public AudioClip EnemeAudio;

	public virtual void OnMouseDown () {GetComponent<AudioSource>().PlayOneShot(EnemeAudio);  Application.Quit();}
}
