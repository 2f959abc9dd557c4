// Stand-in for the Unity engine: collider boxes, rigidbodies and the ray. Nothing moves by itself,
// and triggers and collisions are sent by the host with SendMessage.
using System;

namespace UnityEngine
{
	// A box of this size centred on its object.
	public class Collider : Component
	{
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float mass = 1;
		public void AddForce(Vector3 force) { velocity = velocity + force * (Time.deltaTime / mass); }
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public Rigidbody rigidbody { get { return collider.GetComponent<Rigidbody>(); } }
		public Transform transform { get { return collider.transform; } }
	}

	public static class Physics
	{
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			return Raycast(origin, direction, out hitInfo, float.PositiveInfinity);
		}

		// The nearest collider box of a live object along the ray; a box the ray starts in is not hit.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			Vector3 unit = direction * (1 / Vector3.Distance(direction, Vector3.zero));
			float nearest = maxDistance;
			foreach (GameObject o in Host.objects)
			{
				Collider box = o.GetComponent<Collider>();
				if (box == null || !o.live) continue;
				float distance = Enter(origin - o.transform.position, unit, box.size);
				if (distance >= 0 && distance <= nearest) { nearest = distance; hitInfo.collider = box; }
			}
			return hitInfo.collider != null;
		}

		// How far along the ray, from a point relative to the box's centre, it enters the box; -1 if never.
		private static float Enter(Vector3 from, Vector3 unit, Vector3 size)
		{
			float[] o = { from.x, from.y, from.z }, d = { unit.x, unit.y, unit.z }, h = { size.x / 2, size.y / 2, size.z / 2 };
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			for (int i = 0; i < 3; i++)
			{
				if (d[i] == 0) { if (Math.Abs(o[i]) > h[i]) return -1; continue; }
				float t1 = (-h[i] - o[i]) / d[i], t2 = (h[i] - o[i]) / d[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			return near <= far && near >= 0 ? near : -1;
		}
	}
}
