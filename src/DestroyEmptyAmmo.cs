using UnityEngine;

[System.Serializable]
public class DestroyEmptyAmmo : MonoBehaviour
{

	// Use this for initialization
	public virtual void Start()
	{
		// The object carrying this script is removed in the frame it starts.
		Destroy(gameObject);
	}

	// Update is called once per frame
	public virtual void Update()
	{
	}
}
