/*
 * Pickup: when an object tagged Player enters its trigger, it plays a sound, adds UpAmmo to the
 * Ammo of the ReyGun on the object named FierGun, and then destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class Ammo : MonoBehaviour
{

	public int UpAmmo = 10;
	public GameObject audioAmmo;
	private ReyGun FireScript;

	// Use this for initialization
	public virtual void Start()
	{
		FireScript = (ReyGun)GameObject.Find("FierGun").GetComponent("ReyGun");
	}

	// Update is called once per frame
	public virtual void Update()
	{

	}

	public virtual void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Player")
		{
			audioAmmo.GetComponent<AudioSource>().Play();
			FireScript.Ammo = FireScript.Ammo + UpAmmo;
			Destroy(gameObject);
		}
	}
}
