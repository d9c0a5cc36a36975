// Stand-in for UnityEngine's 2D physics components (engine): Rigidbody2D, Collider2D, PolygonCollider2D - state holders, no simulation.
namespace UnityEngine
{
	public sealed class Rigidbody2D : Component
	{
		public float gravityScale { get; set; } = 1f;
		public float angularVelocity { get; set; }
		public Vector2 velocity { get; set; }
		public float mass { get; set; } = 1f;
		public bool isKinematic { get; set; }

		public void AddForce(Vector2 force, ForceMode2D mode = ForceMode2D.Force)
		{
			if (mode == ForceMode2D.Impulse)
			{
				velocity += force / mass;
			}
		}

		public void AddForceAtPosition(Vector2 force, Vector2 position, ForceMode2D mode = ForceMode2D.Force)
		{
			AddForce(force, mode);
		}
	}

	public enum ForceMode2D
	{
		Force,
		Impulse
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger { get; set; }
	}

	public sealed class PolygonCollider2D : Collider2D
	{
		Vector2[][] _paths = { new Vector2[0] };

		public Vector2[] points
		{
			get { return _paths[0]; }
			set { _paths[0] = value; }
		}

		public int pathCount
		{
			get { return _paths.Length; }
			set { System.Array.Resize(ref _paths, value); }
		}

		public Vector2[] GetPath(int index)
		{
			return _paths[index];
		}

		public void SetPath(int index, Vector2[] points)
		{
			_paths[index] = points;
		}
	}
}
