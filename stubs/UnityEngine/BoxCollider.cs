// Stand-in for the Unity engine, which can't be had here: only what the project calls, done plainly.
// An axis-aligned box around its object's position; rotation and scale are left out.
using System;

namespace UnityEngine
{
	public class BoxCollider : Component
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1, 1, 1);

		// The distance along the ray to where it enters the box; a ray that starts inside misses, as in Unity
		internal bool Raycast(Vector3 origin, Vector3 direction, out float distance)
		{
			Vector3 min = transform.position + center - size / 2;
			Vector3 max = transform.position + center + size / 2;
			float near = float.NegativeInfinity;
			float far = float.PositiveInfinity;
			float[,] slabs = { { origin.x, direction.x, min.x, max.x }, { origin.y, direction.y, min.y, max.y }, { origin.z, direction.z, min.z, max.z } };
			for (int i = 0; i < 3; i++)
			{
				if (slabs[i, 1] == 0)
				{
					if (slabs[i, 0] < slabs[i, 2] || slabs[i, 0] > slabs[i, 3])
					{
						distance = 0;
						return false;
					}
					continue;
				}
				float a = (slabs[i, 2] - slabs[i, 0]) / slabs[i, 1];
				float b = (slabs[i, 3] - slabs[i, 0]) / slabs[i, 1];
				near = Math.Max(near, Math.Min(a, b));
				far = Math.Min(far, Math.Max(a, b));
			}
			distance = near;
			return near <= far && near >= 0;
		}
	}
}
