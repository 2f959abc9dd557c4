/*
 * Clicking plays the assigned clip and loads the khareta scene.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(AudioSource))]
public class Zorarz1 : MonoBehaviour
{
	public AudioClip EnemeAudio;

	public virtual void OnMouseDown () {GetComponent<AudioSource>().PlayOneShot(EnemeAudio); Application.LoadLevel("khareta");}
}
