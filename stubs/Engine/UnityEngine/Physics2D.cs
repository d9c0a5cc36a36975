// Stand-in for UnityEngine's 2D physics components (engine): Rigidbody2D, PolygonCollider2D - state holders, no simulation.
namespace UnityEngine
{
	public sealed class Rigidbody2D : Component
	{
		public float gravityScale { get; set; } = 1f;
		public float angularVelocity { get; set; }

		/// <summary>
		/// Does nothing here; Unity applies the force to the body.
		/// </summary>
		public void AddForceAtPosition(Vector2 force, Vector2 position, ForceMode2D mode = ForceMode2D.Force)
		{
		}
	}

	public enum ForceMode2D
	{
		Force,
		Impulse
	}

	public sealed class PolygonCollider2D : Behaviour
	{
		Vector2[][] _paths = { new Vector2[0] };

		public Vector2[] points
		{
			get { return _paths[0]; }
			set { _paths[0] = value; }
		}

		public void SetPath(int index, Vector2[] points)
		{
			_paths[index] = points;
		}
	}
}
