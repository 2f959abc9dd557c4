using UnityEngine;

public class Star : MonoBehaviour {

	public int DownStar=1 ;
	private PointWin StarkokScript;
	public GameObject audioStar; 
	// Use this for initialization
	void Start () {
		// Needs an object named "PointWin" that carries the PointWin component, or this lookup
		// fails.
		StarkokScript= (PointWin) GameObject.Find("PointWin").GetComponent("PointWin");

	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == ("Player"))
		{
			//destroy this object only
			audioStar.GetComponent<AudioSource>().Play();
			// Only the on-screen counter drops; the exit checks the destroyed star objects
			// instead.
			StarkokScript.Starkok -=DownStar;
			Destroy(gameObject);
		}
	}
			             
	void Main () {

	}
}
