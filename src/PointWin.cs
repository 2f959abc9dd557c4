/*
 * When a Player-tagged collider enters the trigger after all five Star references are null, loads
 * level kharetaTow and stores 1 under PlayerPrefs key 1Done; it also shows Starkok at the top of
 * the screen.
 */
using UnityEngine;

public class PointWin : MonoBehaviour {

	public bool PlayerIn;
	public	GameObject Star;
	public	GameObject Star2;
	public	GameObject Star3;
	public	GameObject Star4;
	public	GameObject Star5;
	public	GUISkin	 fontSkin;
	public int Starkok=5;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.tag ==("Player") && Star == null && Star2 == null  && Star3 == null && Star4 == null &&  Star5 == null)
		{
            PlayerIn = true;
            Application.LoadLevel("kharetaTow");
            PlayerPrefs.SetInt ("1Done",1);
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

		// The box is 100 pixels wide and starts 50 left of the screen centre, so it sits centred.
		GUI.Box(new Rect(Screen.width/2 -50,25,100,25),	"  "+Starkok);
	}

	void Main () {

	}

}
