using UnityEngine;

[System.Serializable]
public class Enemy : MonoBehaviour
{

	public int helth = 100;

	// Update is called once per frame
	public virtual void Update()
	{
		if (helth <= 0) Destroy(gameObject);
	}

	public virtual void ApplayDameg(float Dameg)
	{
		// The cast truncates: 100 health minus 12.7 damage leaves 87.
		helth = (int)(helth - Dameg);
	}
}
