using UnityEngine;

public class ScopeCamer: MonoBehaviour {
	
	public GameObject cameraScope;
	private Joystick1 _ScopeCamer;
	void Start () {
		// Needs an object tagged "ScopeCamer" that carries a Joystick1, or Start throws.
		_ScopeCamer = (Joystick1) GameObject.FindGameObjectWithTag("ScopeCamer").GetComponent("Joystick1");

	}
	
	void Update () {

		if( !Input.GetKeyDown("b") && _ScopeCamer.IsFingerDown() )
		{
			cameraScope.SetActive(true);
		}
		else cameraScope.SetActive(false);

	}
	
	void Main () {

	}
}
