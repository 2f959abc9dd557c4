/*
 * Draws a health bar over its background each GUI pass, 150 pixels wide plus the PlayerGUI Helth
 * copied every frame, so 100 Helth gives 250.
 */
using UnityEngine;

public class Healthbar : MonoBehaviour {

	public Texture2D healthbar;
	public Texture2D healthbarBG;
	public PlayerGUI FireScript;
	public float width;

	void Start () {

	}
	
	void Update () {
		width = FireScript.Helth;
	}
	
	void OnGUI () {


		Rect pos = new Rect(18, 17, 250, 100);
		Rect pos2 = new Rect(15, 20, 150+width, 93);
		GUI.DrawTexture(pos, healthbarBG, ScaleMode.ScaleToFit);
		GUI.DrawTexture(pos2, healthbar);

	}
	void Main () {

	}
}
