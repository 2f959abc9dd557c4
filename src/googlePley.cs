/*
 * Clicking plays the assigned clip and opens a fixed web address through Application.OpenURL.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(AudioSource))]
public class googlePley : MonoBehaviour
{
	public AudioClip EnemeAudio;

	public virtual void OnMouseDown () {GetComponent<AudioSource>().PlayOneShot(EnemeAudio); Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.BloodGhost");}
}
