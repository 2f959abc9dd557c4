/*
 * Holds Helth and Score; on any frame with Helth at or below 0, loads level khareta.
 */
using UnityEngine;

public class PlayerGUI : MonoBehaviour {
    public  int Helth =100;
	public	int Score;

	void Start () {

	}
	
	void Update () {
		if ( Helth <= 0 )
			
		{
		 Application.LoadLevel("khareta");
		}

	}
	
	void Main () {

	}
}
