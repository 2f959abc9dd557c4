using UnityEngine;

public class HelthPop : MonoBehaviour {

	public int UpAmmo =10;
	public GameObject audiomy;
	private PlayerGUI HelthScript;
	// Use this for initialization
	void Start () {
		HelthScript= (PlayerGUI) GameObject.Find("Player2").GetComponent("PlayerGUI");


	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == ("Player"))
		{
			//destroy this object only
			audiomy.GetComponent<AudioSource>().Play();
			// Health is raised by UpAmmo with no cap here, so it can pass 100 and widen the health
			// bar.
			HelthScript.Helth +=UpAmmo;
			 Destroy(gameObject);
		}
	}
			             
	void Main () {

	}
}
