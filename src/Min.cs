/*
 * Holds menu flags and a volume; Start turns mainon and soundOff on, and the other methods are
 * empty.
 */
using UnityEngine;

public class Min : MonoBehaviour {
	public bool Optionon;
	public bool  mainon;
	public bool abouton;
	public bool Sound;
	public bool soundOff;
	public float volume = 1.0f;
	public	GUISkin	 fontSkin;
	public bool playkok;
	void Start () {
			 mainon = true;
		soundOff = true;

	}
	
	void Update () {

	}
	
	void Main() {

	}
}
