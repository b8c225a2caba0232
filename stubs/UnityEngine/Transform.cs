// Stand-in for the Unity engine, which can't be had here: only what the project calls, done plainly.
// A parent's rotation and scale are left out: a child sits at its parent's position plus its local offset.
namespace UnityEngine
{
	public class Transform : Component
	{
		public Transform parent;
		public Vector3 localPosition;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}
	}
}
