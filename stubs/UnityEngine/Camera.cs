// Stand-in for the Unity engine, which can't be had here: only what the project calls, done plainly.
// A camera looking straight down on the x-z plane: screen x follows world x and screen y follows
// world z, a fixed number of pixels a unit around the centre of a 1920 x 1080 screen.
namespace UnityEngine
{
	public class Camera : Component
	{
		const float pixelsPerUnit = 20;

		// The first live camera
		public static Camera main
		{
			get
			{
				foreach (GameObject obj in Engine.objects)
				{
					Camera camera = obj.GetComponent<Camera>();
					if (obj && camera)
					{
						return camera;
					}
				}
				return null;
			}
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 offset = position - transform.position;
			return new Vector3(960 + offset.x * pixelsPerUnit, 540 + offset.z * pixelsPerUnit, -offset.y);
		}
	}
}
