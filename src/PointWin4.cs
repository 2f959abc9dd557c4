/*
 * When a Player-tagged collider enters the trigger with all five Star references null, loads level
 * khareta and stores 4 under PlayerPrefs key 4Done, and shows Starkok centred at the top.
 */
using UnityEngine;

public class PointWin4 : MonoBehaviour {
	
	public bool PlayerIn;
	public	GameObject Star;
	public	GameObject Star2;
	public	GameObject Star3;
	public	GameObject Star4;
	public	GameObject Star5;
	public	GUISkin	 fontSkin;
	public int Starkok=5;
	// Use this for initialization
	void Update () {
		
	}
	
	void OnTriggerEnter(Collider col)
	{
		// Unity compares a destroyed object equal to null, so each Star counts here once it has
		// been destroyed.
		if(col.gameObject.tag ==("Player") && Star == null && Star2 == null  && Star3 == null && Star4 == null &&  Star5 == null)
		{
			PlayerIn = true;
			Application.LoadLevel("khareta");
			PlayerPrefs.SetInt ("4Done",4);
		}
	}
	void OnTriggerExit (Collider col)
	{
		if(col.gameObject.tag == "Player")
			
		{
			PlayerIn = false;
			
		}
	}

	void OnGUI () {
		GUI.skin = fontSkin;
		GUI.Box(new Rect(Screen.width/2 -50,25,100,25),	"  "+Starkok);
	}
	void Main () {

	}
}
