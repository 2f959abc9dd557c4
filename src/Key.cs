/*
 * On the Update after a Player-tagged collider enters the trigger, plays the sound on audioKey and
 * destroys this object; leaving the trigger clears PlayerIn first.
 */
using UnityEngine;

public class Key : MonoBehaviour {

	public bool PlayerIn;
	public GameObject audioKey ;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if( PlayerIn == true)
		{
			audioKey.GetComponent<AudioSource>().Play();
			Destroy(gameObject);
		    
		}
	}
	void OnTriggerEnter(Collider col)
	
	{
		if(col.gameObject.tag == "Player")
		{
           PlayerIn =true;
			
		}
		
	}
	void OnTriggerExit (Collider col)
	{
		if(col.gameObject.tag == "Player")
		{
           PlayerIn =false;
			
		}
	}
	void Main () {

	}
}
