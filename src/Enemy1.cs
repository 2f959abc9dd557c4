/*
 * Enemy removed either when its health reaches zero, leaving an ammo drop, or when struck by an
 * object tagged Rosasa, which adds PlayerScoer to the Score of the PlayerGUI on Player2.
 */
using UnityEngine;

[System.Serializable]
public class Enemy1 : MonoBehaviour
{


	private PlayerGUI PlayerScript;
	public int PlayerScoer = 5;
	public Rigidbody ammo;
	public int helth = 100;

	// Use this for initialization
	public virtual void Start()
	{
		PlayerScript = (PlayerGUI)GameObject.Find("Player2").GetComponent("PlayerGUI");
	}

	// Update is called once per frame
	public virtual void Update()
	{
		if (helth <= 0)
		{
			Destroy(gameObject);
			// Destroy takes effect at the end of the frame, so transform is still valid here.
			Instantiate(ammo, transform.position, transform.rotation);
		}
	}

	public virtual void OnCollisionEnter(Collision other)
	{
		if (other.gameObject.tag == "Rosasa")
		{
			PlayerScript.Score = PlayerScript.Score + PlayerScoer;
			Destroy(gameObject);
			Destroy(other.gameObject);
		}
	}

	public virtual void ApplayDameg(float Dameg)
	{
		helth = (int)(helth - Dameg);
	}
}
