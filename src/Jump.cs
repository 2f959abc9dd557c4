/*
 * Pushes the Rigidbody up by jumpHight on every frame a touch on the jump texture is held, while
 * isGrounded is set by entering any trigger and cleared by leaving one.
 */
using UnityEngine;

public class Jump : MonoBehaviour {

	public GUITexture jump;
	public float jumpHight =150;
	public bool isGrounded;

	void Update () {
		if (Input.touchCount > 0)
		{
		    foreach (Touch touch in Input.touches)
		   {

			if (jump.HitTest(touch.position) && touch.phase != TouchPhase.Ended && isGrounded)
			   {

		       GetComponent<Rigidbody>().AddForce (Vector3.up * jumpHight);

				}
		    }
	    }

	}

	void OnTriggerEnter (Collider col)
	{     isGrounded = true; }

		
	void OnTriggerExit (Collider col)
	{     isGrounded =false; }
  
	void Main () {

	}
}
