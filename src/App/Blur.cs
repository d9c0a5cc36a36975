/*
 * Draws a trail of three extra SpriteRenderers that copy the target's sprite, flip, sorting and
 * rotation on each Update. StartBlur builds the ghosts once, under the target's parent, and fills
 * the position history with the current position. Update must then be called every frame to record
 * positions and restyle the ghosts, and StopBlur hides them. Velocity puts each ghost at an older
 * recorded position, while Radial keeps every ghost on the target and enlarges it step by step.
 */
using UnityEngine;

namespace App
{
	/// <summary>
	/// 本体のスプライトの残像によるブラー。
	/// Velocity は過去の位置に残像を残し、Radial は残像を拡大して広げる。
	/// </summary>
	public class Blur
	{
		public enum BlurType
		{
			Velocity,
			Radial,
		}

		private const int GhostNum = 3;
		/// <summary>
		/// The history shifts at most once per Update, when the summed delta reaches 0.03 s; the
		/// timer then resets to 0 and drops the overshoot.
		/// </summary>
		private const float RecordInterval = 0.03f;
		private const float RadialScaleStep = 0.08f;

		private readonly Transform _target;
		private readonly SpriteRenderer _targetRenderer;
		private SpriteRenderer[] _ghosts;
		private Vector3[] _history = new Vector3[GhostNum];
		private Color _color = new Color(1f, 1f, 1f, 0.5f);
		private BlurType _type;
		private bool _active;
		private float _recordTimer;

		public Blur(Transform target, SpriteRenderer targetRenderer)
		{
			_target = target;
			_targetRenderer = targetRenderer;
		}

		public void SetBlurColor(Color color)
		{
			_color = color;
		}

		public void StartBlur(BlurType type)
		{
			if (_ghosts == null)
			{
				CreateGhosts();
			}
			_type = type;
			_active = true;
			_recordTimer = 0f;
			for (int i = 0; i < GhostNum; ++i)
			{
				// Filling every slot with the current position keeps Velocity ghosts on the target
				// rather than at positions left over from an earlier blur.
				_history[i] = _target.position;
			}
		}

		public void StopBlur()
		{
			_active = false;
			if (_ghosts == null)
			{
				return;
			}
			for (int i = 0; i < GhostNum; ++i)
			{
				_ghosts[i].enabled = false;
			}
		}

		public void Update(float deltaTime)
		{
			if (!_active)
			{
				return;
			}

			_recordTimer += deltaTime;
			if (_recordTimer >= RecordInterval)
			{
				_recordTimer = 0f;
				for (int i = GhostNum - 1; i > 0; --i)
				{
					_history[i] = _history[i - 1];
				}
				_history[0] = _target.position;
			}

			for (int i = 0; i < GhostNum; ++i)
			{
				SpriteRenderer ghost = _ghosts[i];
				ghost.enabled = _targetRenderer.enabled;
				ghost.sprite = _targetRenderer.sprite;
				ghost.flipX = _targetRenderer.flipX;
				ghost.sortingLayerID = _targetRenderer.sortingLayerID;
				// One below the target, so the ghosts draw behind it.
				ghost.sortingOrder = _targetRenderer.sortingOrder - 1;
				Color c = _color;
				// Alpha fades by index: with three ghosts and base alpha 0.5, the ghosts get
				// 0.375, 0.25 and 0.125.
				c.a *= 1f - (float)(i + 1) / (GhostNum + 1);
				ghost.color = c;

				Transform t = ghost.transform;
				t.rotation = _target.rotation;
				if (_type == BlurType.Velocity)
				{
					t.position = _history[i];
					t.localScale = _target.lossyScale;
				}
				else
				{
					t.position = _target.position;
					// Each ghost grows by one more step: 1.08, 1.16 and 1.24 times the target's
					// lossy scale.
					t.localScale = _target.lossyScale * (1f + RadialScaleStep * (i + 1));
				}
			}
		}

		private void CreateGhosts()
		{
			_ghosts = new SpriteRenderer[GhostNum];
			for (int i = 0; i < GhostNum; ++i)
			{
				var go = new GameObject("Blur" + i);
				go.transform.SetParent(_target.parent, false);
				_ghosts[i] = go.AddComponent<SpriteRenderer>();
				_ghosts[i].enabled = false;
			}
		}
	}
}
