/*
 * Wraps a sprite model's transforms. It finds PosRoot, falling back to the root, the SpriteCtrl
 * below it, and an optional Shadow and an optional Minion under the root. The shadow's starting
 * local position and scale are recorded at construction. OnUpdate puts the shadow back to those
 * values on each call, offset by PosRoot's local x, so the shadow follows the body sideways but
 * not up or down.
 */
using UnityEngine;
using App.SpriteAnim;

namespace App
{
	/// <summary>
	/// 影つきのスプライトモデル。
	/// root の下に PosRoot/Sprite（本体）、Shadow（影）、PosRoot/Minion（頭上のミニオン）を持つ。
	/// </summary>
	public class HasShadowModel
	{
		protected Transform _root;
		protected Transform _posRootTransform;
		protected Transform _spriteTransform;
		protected SpriteCtrl _spriteCtrl;
		protected Transform _shadowTransform;
		protected SpriteRenderer _shadowRenderer;
		protected Transform _minionTransform;
		protected SpriteCtrl _minionSpriteCtrl;

		private Vector3 _shadowBaseLocalPosition;
		private Vector3 _shadowBaseLocalScale;

		public HasShadowModel(Transform rootTrans)
		{
			_root = rootTrans;
			_posRootTransform = _root.Find("PosRoot");
			// Without a PosRoot child, the root itself is used, and OnUpdate then adds no x
			// offset.
			if (_posRootTransform == null)
			{
				_posRootTransform = _root;
			}
			// Passing true also finds inactive sprites. A SpriteCtrl must exist, or the next line
			// throws a NullReferenceException.
			_spriteCtrl = _posRootTransform.GetComponentInChildren<SpriteCtrl>(true);
			_spriteTransform = _spriteCtrl.transform;

			_shadowTransform = _root.Find("Shadow");
			if (_shadowTransform != null)
			{
				_shadowRenderer = _shadowTransform.GetComponent<SpriteRenderer>();
				// The base values are captured once; OnUpdate restores them on every call.
				_shadowBaseLocalPosition = _shadowTransform.localPosition;
				_shadowBaseLocalScale = _shadowTransform.localScale;
			}

			_minionTransform = _root.Find("Minion");
			if (_minionTransform != null)
			{
				_minionSpriteCtrl = _minionTransform.GetComponentInChildren<SpriteCtrl>(true);
			}
		}

		public Transform root { get { return _root; } }
		/// <summary>
		/// Same transform as root.
		/// </summary>
		public Transform rootTrans { get { return _root; } }
		public Transform posRootTransform { get { return _posRootTransform; } }
		public Transform spriteTransform { get { return _spriteTransform; } }
		public SpriteCtrl spriteCtrl { get { return _spriteCtrl; } }
		public Transform shadowTransform { get { return _shadowTransform; } }
		public SpriteRenderer shadowRenderer { get { return _shadowRenderer; } }
		public SpriteCtrl minionSpriteCtrl { get { return _minionSpriteCtrl; } }

		public void SetActive(bool active)
		{
			_root.gameObject.SetActive(active);
		}

		public bool IsActive()
		{
			return _root.gameObject.activeSelf;
		}

		public Vector3 GetFootPos()
		{
			// The feet are at the shadow when there is one, and at PosRoot otherwise.
			return (_shadowTransform != null) ? _shadowTransform.position : _posRootTransform.position;
		}

		/// <summary>
		/// 影を本体の横位置に合わせ、位置と拡大率を既定に戻す。
		/// </summary>
		public virtual void OnUpdate()
		{
			if (_shadowTransform == null)
			{
				return;
			}
			Vector3 pos = _shadowBaseLocalPosition;
			// When PosRoot is the root, moving it already moves the shadow, a child of the root,
			// so an added offset would count the move twice. Example: base x 0.2 and PosRoot x 1.5
			// put the shadow at x 1.7; y and z stay at base, so a jump does not lift the shadow.
			if (_posRootTransform != _root)
			{
				pos.x += _posRootTransform.localPosition.x;
			}
			_shadowTransform.localPosition = pos;
			_shadowTransform.localScale = _shadowBaseLocalScale;
		}
	}
}
