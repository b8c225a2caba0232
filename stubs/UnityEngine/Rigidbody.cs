// Stand-in for the Unity engine, which can't be had here: only what the project calls, done plainly.
// No gravity, no drag and no collisions: the forces added since the last physics step turn into
// velocity at the step (force / mass x step), and the body moves by its velocity.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public float mass = 1;
		public Vector3 velocity;
		public Vector3 angularVelocity;
		Vector3 force;

		public void AddForce(Vector3 add)
		{
			force += add;
		}

		internal void Step(float step)
		{
			velocity += force / mass * step;
			force = Vector3.zero;
			transform.position += velocity * step;
		}
	}
}
