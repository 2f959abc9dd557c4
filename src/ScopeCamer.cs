/*
 * Shows cameraScope only on frames where the ScopeCamer-tagged Joystick1 has a finger down and b
 * was not pressed that frame; otherwise it hides it.
 */
using UnityEngine;

public class ScopeCamer: MonoBehaviour {
	
	public GameObject cameraScope;
	private Joystick1 _ScopeJoy;
	void Start () {
		_ScopeJoy = (Joystick1) GameObject.FindGameObjectWithTag("ScopeCamer").GetComponent("Joystick1");

	}
	
	void Update () {

		if( !Input.GetKeyDown("b") && _ScopeJoy.IsFingerDown() )
		{
			cameraScope.SetActive(true);
		}
		else cameraScope.SetActive(false);

	}
	
	void Main () {

	}
}
