/*
 * Eases this object's x and y toward target each frame with SmoothDamp and leaves z unchanged.
 * velocity keeps the speed on each axis between frames.
 */
using UnityEngine;

[System.Serializable]
public class SmoothFollow2D : MonoBehaviour
{

	public Transform target;
	/// <summary>
	/// Roughly the time in seconds to reach the target; smaller values follow more tightly.
	/// </summary>
	public float smoothTime = 0.3F;
	private Transform thisTransform;
	private Vector2 velocity;

	// Use this for initialization
	public virtual void Start()
	{
		thisTransform = transform;
	}

	// Update is called once per frame
	public virtual void Update()
	{
		thisTransform.position = new Vector3(
			Mathf.SmoothDamp(thisTransform.position.x, target.position.x, ref velocity.x, smoothTime),
			Mathf.SmoothDamp(thisTransform.position.y, target.position.y, ref velocity.y, smoothTime),
			thisTransform.position.z);
	}
}
