using UnityEngine;
using System.Collections;

public class ReyGun : MonoBehaviour {
	
	public int DownAllAmmo =1;
	
    public  int Range = 100;
	
	public  float shootTime ;
	
	public float gunShootTime = 0.5f ;
	
    public  AudioClip shootAudio;
	
    public  GameObject effect;
	
    public GameObject effect2;
	
    
	public  int Dameg = 25; 
	
    public AudioClip ReloadAudio;
	
	
	public AudioClip EnemeAudio; 
	
	public int Ammo=30;
	
	public int AllAmmo = 5;
	
	
	public bool ReloadNow =false;
	
	private bool _Reloading =false;
	
	public	GUISkin	 fontSkin2;
	
	private Joystick1 _FireJoy;
	private Joystick1 _ReloadJoy;

	void Start () {
		// Needs objects tagged "FireJoy" and "ReloadJoy", each carrying a Joystick1, or Start
		// throws.
		_FireJoy = (Joystick1) GameObject.FindGameObjectWithTag("FireJoy").GetComponent("Joystick1");
		_ReloadJoy = (Joystick1) GameObject.FindGameObjectWithTag("ReloadJoy").GetComponent("Joystick1");

		//when you play anim idle the gun go stright

		GameObject.Find("AK").GetComponent<Animation>().CrossFade("idle2");

	}
	
	void Update () {

	// An empty magazine sets the reload flag, which blocks firing until Reload finishes.
	if (Ammo == 0 )  ReloadNow = true;
		
		if (shootTime > 0) shootTime -= Time.deltaTime;
		
		// Clamping to exactly zero lets the check below use equality; without it the cooldown
		// could go negative and never match.
		if (shootTime < 0) shootTime = 0;
		
		
		if(_FireJoy.IsFingerDown() && Ammo > 0 && shootTime == 0 && ReloadNow == false)
		{
            ReyShoot();
			Ammo--;
			// With 0.5 seconds between shots the rifle fires at most twice a second.
			shootTime = gunShootTime ;
			//sound
			GetComponent<AudioSource>().PlayOneShot(shootAudio);
			
			//Animation
			GameObject.Find ("AK").GetComponent<Animation>().Play("pop");
			
			// create particle and fix it
			
			Instantiate (effect,transform.position,transform.rotation);
			
		}
		
		if(Input.GetKeyDown("r") || _ReloadJoy.IsFingerDown() )
        {
			// Reload only does anything while ReloadNow is already true and no reload is running, so
			// the button works only after the magazine has run out, once however long it is held.
			StartCoroutine (Reload ());
			
		}
	}
	
	void ReyShoot ()
	
	{
		RaycastHit hit;
		Vector3 Fwd = transform.TransformDirection (Vector3.forward);
		
		Debug.DrawRay (transform.position,Fwd* Range, Color.yellow);
		
		if(Physics.Raycast (transform.position, Fwd, out hit,Range)
		)
			
		{
			// Damage is sent only to hits on objects with a rigidbody; other hits are ignored.
			if(hit.rigidbody)
				
			{
				
				hit.collider.SendMessageUpwards("ApplayDameg",Dameg);
				
				//sound
				GetComponent<AudioSource>().PlayOneShot(EnemeAudio);
				
				Instantiate (effect2,transform.position,transform.rotation);
				
			} 
			
		}
		
	}
	
	IEnumerator Reload () {
		
     	if(ReloadNow == true && _Reloading == false)
			
     	{
			//voice
			GetComponent<AudioSource>().PlayOneShot(ReloadAudio);
			
			//play animation reload
			
			GameObject.Find("AK").GetComponent<Animation>().Play("Reload");
			
			ReloadNow = true;
			_Reloading = true;
			// Firing stays blocked for these 3 seconds because ReloadNow remains true.
			yield return new WaitForSeconds(3);
			
			ReloadNow = false;
			_Reloading = false;
			
			// Each reload spends DownAllAmmo from the reserve, which is held at zero; the magazine is
			// refilled to 30 only while the reserve had that much.
			AllAmmo  =  AllAmmo - DownAllAmmo;
			
			if (AllAmmo >= 0) Ammo=30;
			
			if (AllAmmo <= 0) AllAmmo = 0;
     	}
	}
	
	void OnGUI () 
	{
		GUI.skin=fontSkin2;
		       // Fixed pixel position, so it does not scale with screen size.
		       GUI.Box(new Rect(800,25,200,25), "Ammo = " + Ammo +" AllAmmo = " + AllAmmo);

	}
	
	void Main () {
		
	}
	
}
