using System;
using UnityEngine;

[Serializable]
public class Joystick1 : MonoBehaviour
{
	// How far the holding finger is from the stick's centre, -1 to 1 on each axis; zero while not held.
	public Vector2 position;
	private GUITexture _Gui;
	private int _FingerId = -1;

	public virtual void Start ()
	{
		// The stick's area on the screen is its GUITexture's pixelInset.
		_Gui = GetComponent<GUITexture>();
	}

	public virtual void Update ()
	{
		bool held = false;
		foreach (Touch touch in Input.touches)
		{
			bool ends = touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled;
			// A touch that lands on the stick holds it until it ends, wherever it moves meanwhile.
			if (_FingerId == -1 && !ends && _Gui.HitTest(touch.position))
				_FingerId = touch.fingerId;
			if (touch.fingerId == _FingerId && !ends)
			{
				held = true;
				Rect area = _Gui.pixelInset;
				position = new Vector2(Math.Max(-1f, Math.Min(1f, (touch.position.x - area.center.x) / (area.width / 2))),
				                       Math.Max(-1f, Math.Min(1f, (touch.position.y - area.center.y) / (area.height / 2))));
			}
		}
		if (!held)
		{
			_FingerId = -1;
			position = new Vector2(0, 0);
		}
	}

	public bool IsFingerDown ()
	{
		return _FingerId != -1;
	}
}
