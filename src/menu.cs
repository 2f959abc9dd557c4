/*
 * Draws one skinned button with an empty label inside an immediate-mode GUI area. Clicking it
 * plays the clip and loads the scene at build index 1.
 */
using System;
using UnityEngine;

[Serializable]
public class menu : MonoBehaviour
{
	public GUISkin fontSkin;
	public AudioClip EnemeAudio;

	public virtual void Start () {}
	public virtual void Update () {
	
	}
	public virtual void OnGUI () { GUI.skin = fontSkin;
		// On an 800×600 screen, the 300-pixel area starts at (350, 295).
		GUILayout.BeginArea (new Rect ((Screen.width/2)-50, (Screen.height/2)-5, 300, 300));

		GUILayout.BeginVertical (GUI.skin.GetStyle ("Box"));
		if (GUILayout.Button ("")) {GetComponent<AudioSource>().PlayOneShot(EnemeAudio); Application.LoadLevel (1);}
		GUILayout.EndVertical ();
		GUILayout.EndArea ();



	}
}
