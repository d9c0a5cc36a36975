/*
 * Gives static access to the scene camera and keeps a base position, which is taken at Awake or
 * set by SetBasePosition.
 */
using UnityEngine;

namespace App
{
	/// <summary>
	/// シーンのメインカメラ。揺れなどで動かした後に戻る基準位置を持つ。
	/// </summary>
	[RequireComponent(typeof(Camera))]
	public class AppCamera : MonoBehaviour
	{
		private static AppCamera _instance;
		private Camera _camera;
		private Vector3 _basePosition;

		public static AppCamera instance
		{
			get
			{
				// The lookup uses the cached instance first, then any AppCamera in the scene, and
				// finally one added to Camera.main.
				if (_instance == null)
				{
					_instance = FindObjectOfType<AppCamera>();
				}
				if (_instance == null)
				{
					// The main camera is the app's camera when no scene names one.
					_instance = Camera.main.gameObject.AddComponent<AppCamera>();
				}
				return _instance;
			}
		}

		public static Camera cam { get { return instance._camera != null ? instance._camera : (instance._camera = instance.GetComponent<Camera>()); } }

		public Vector3 basePosition { get { return _basePosition; } }

		private void Awake()
		{
			_instance = this;
			_camera = GetComponent<Camera>();
			_basePosition = transform.position;
		}

		private void OnDestroy()
		{
			// Only the current instance clears the static, so destroying an older camera does not
			// drop a newer one.
			if (_instance == this)
			{
				_instance = null;
			}
		}

		public void SetBasePosition(Vector3 position)
		{
			_basePosition = position;
		}
	}
}
