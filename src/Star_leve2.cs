using UnityEngine;

public class Star_leve2 : MonoBehaviour {
	
	public int DownStar=1 ;
	private PointWin2 StarkokScript;
	public GameObject audioStar; 
	// Use this for initialization
	void Start () {
		// Needs an object named "PointWin" that carries PointWin2, or the pickup below throws.
		StarkokScript= (PointWin2) GameObject.Find("PointWin").GetComponent("PointWin2");
		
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
			// Only the display counter drops; the exit checks the destroyed star objects.
			StarkokScript.Starkok -=DownStar;
			Destroy(gameObject);
		}
	}
	
	void Main () {
		
	}
}
