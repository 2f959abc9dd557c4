/*
 * Chases Player with the NavMeshAgent once within elmsafa units, and while the whole-unit distance
 * is 1 or 2 it takes 25 Helth from the PlayerGUI on Player2 every NewTime seconds.
 */
using UnityEngine;

public class EnemyAtcck : MonoBehaviour {

	public Transform Player;
	public int PlayerDistence;
	public int elmsafa = 10;
	public float TimeAttck = 5;
	public float NewTime = 5; 
	 public AudioClip PlayerAudio;
	private PlayerGUI HelthScript;
	void Start()
	{
		NewTime = TimeAttck;
		HelthScript = (PlayerGUI)GameObject.Find("Player2").GetComponent("PlayerGUI");
	}
	
	void Update () {
		
		// The cast truncates, so a distance of 2.9 counts as 2 and still attacks, while 0.5 counts
		// as 0 and does not.
		PlayerDistence =(int) Vector3.Distance(Player.transform.position, transform.position);
		
		if (PlayerDistence <= elmsafa)
			(GetComponent(typeof(NavMeshAgent)) as NavMeshAgent).destination = Player.position;

		if(PlayerDistence >=1 && PlayerDistence <=2)
		{
			AttckPlayer();

		}
	}
	void AttckPlayer ()
	{
		TimeAttck -= Time.deltaTime;
		
		if (TimeAttck <=0)
		{
			
			TimeAttck = NewTime;
			HelthScript.Helth -= 25;
			GetComponent<AudioSource>().PlayOneShot(PlayerAudio);
		}
	
	}

	void Main () {

	}
}
