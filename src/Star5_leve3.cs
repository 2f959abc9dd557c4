using UnityEngine;

public class Star5_leve3 : MonoBehaviour {
	
	public int DownStar=1 ;
	private PointWin3 StarkokScript;
	public GameObject audioStar; 
	// Use this for initialization
	void Start () {
		// Needs an object named "PointWin" that carries PointWin3, or the pickup below throws.
		StarkokScript= (PointWin3) GameObject.Find("PointWin").GetComponent("PointWin3");
		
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
			// Only the display counter drops; the exit checks whether the star objects are
			// destroyed.
			StarkokScript.Starkok -=DownStar;
			Destroy(gameObject);
		}
	}
	
	void Main () {
		
	}
}
