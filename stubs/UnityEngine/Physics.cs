// Stand-in for the Unity engine, which can't be had here: only what the project calls, done plainly.
// Rays meet BoxColliders only.
namespace UnityEngine
{
	public static class Physics
	{
		// The nearest box that the ray meets within maxDistance, skipping objects whose layer is outside layerMask
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit { distance = float.PositiveInfinity };
			foreach (GameObject obj in Engine.objects)
			{
				BoxCollider box = obj.GetComponent<BoxCollider>();
				if (obj && box && (layerMask & (1 << obj.layer)) != 0 && box.Raycast(origin, direction.normalized, out float distance) && distance <= maxDistance && distance < hitInfo.distance)
				{
					hitInfo.distance = distance;
				}
			}
			return hitInfo.distance <= maxDistance;
		}
	}
}
