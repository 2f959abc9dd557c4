/*
 * Clicking plays the assigned clip and loads the kharetaTow scene.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(AudioSource))]
public class Zorarzkok : MonoBehaviour
{
	public AudioClip EnemeAudio;

	public virtual void OnMouseDown () {GetComponent<AudioSource>().PlayOneShot(EnemeAudio); Application.LoadLevel("kharetaTow");}
}
