/*
 * Clicking plays the assigned clip and loads the loading scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Zorarz : MonoBehaviour
{
	public AudioClip EnemeAudio;

	public virtual void OnMouseDown () {GetComponent<AudioSource>().PlayOneShot(EnemeAudio); Application.LoadLevel("loading");}
}
