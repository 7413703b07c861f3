// Stand-in for Unity's physics objects (UnityEngine.Collider, Rigidbody, Collision, ContactPoint):
// there is no simulation; the host builds a Collision and delivers OnCollision*/OnTrigger* messages
// itself, as Unity's physics would.
namespace UnityEngine
{
	public partial class Collider : Component
	{
		/// <summary>World bounds of a unit box under the collider's transform (position and scale).</summary>
		public Bounds bounds
		{
			get
			{
				Vector3 size = Vector3.one;
				for (Transform t = transform; t != null; t = t.parent)
					size = new Vector3(size.x * Mathf.Abs(t.localScale.x), size.y * Mathf.Abs(t.localScale.y), size.z * Mathf.Abs(t.localScale.z));
				return new Bounds(transform.position, size);
			}
		}

		/// <summary>The Rigidbody on this object or its nearest parent that has one.</summary>
		public Rigidbody attachedRigidbody
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
				{
					Rigidbody body = t.GetComponent<Rigidbody>();
					if (body != null)
						return body;
				}
				return null;
			}
		}
	}

	public partial class Rigidbody : Component
	{
	}

	public struct ContactPoint
	{
		public ContactPoint(Vector3 point, Vector3 normal)
		{
			this.point = point;
			this.normal = normal;
		}

		public Vector3 point { get; private set; }
		public Vector3 normal { get; private set; }
	}

	public partial class Collision
	{
		/// <summary>What the host hands to OnCollision*: the other collider, the relative velocity and
		/// the contact points.</summary>
		public Collision(Collider collider, Vector3 relativeVelocity, params ContactPoint[] contacts)
		{
			this.collider = collider;
			this.relativeVelocity = relativeVelocity;
			this.contacts = contacts;
		}

		public Collider collider { get; private set; }
		public Vector3 relativeVelocity { get; private set; }
		public ContactPoint[] contacts { get; private set; }
		public Rigidbody rigidbody { get { return collider.attachedRigidbody; } }
	}

	public partial class Component
	{
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
	}

	public partial class GameObject
	{
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
	}
}
