/*
 * Plays the frames of a SpriteData animation on the SpriteRenderer, either every Update or, with
 * selfUpdate off, when the owner calls UpdateAnimation. Play looks up the animation by name, and
 * ReplayFromHead restarts it at frame 0. UpdateAnimation moves frames forward by elapsed time, and
 * ApplyFrame sets the sprite and local position for the current frame. Colors are multiplied from
 * a base color and a tint that can be faded with DOTween. SetData drops the current animation, so
 * Play has to be called again after it.
 */
using UnityEngine;
using DG.Tweening;

namespace App.SpriteAnim
{
	/// <summary>
	/// SpriteData のアニメーションを SpriteRenderer に再生する。
	/// selfUpdate が false のときは UpdateAnimation で外から進める。
	/// </summary>
	[RequireComponent(typeof(SpriteRenderer))]
	public class SpriteCtrl : MonoBehaviour
	{
		private SpriteRenderer _spriteRenderer;
		[SerializeField]
		private SpriteData _data;
		private SpriteData.Animation _animation;
		/// <summary>
		/// MaxNum means no animation has been played yet.
		/// </summary>
		private AnimationName _animationName = AnimationName.MaxNum;
		private AnimationState _state = AnimationState.Stop;
		private int _frameIndex;
		private float _frameTime;
		private float _speedRate = 1.0f;
		private Vector2 _offset;
		/// <summary>
		/// Local position at Awake; ApplyFrame always places the sprite relative to it, so other
		/// changes to localPosition are overwritten on the next frame change.
		/// </summary>
		private Vector3 _basePosition;
		private Color _color = Color.white;
		private Color _tintColor = Color.white;
		private Tweener _tintTween;

		/// <summary>
		/// With selfUpdate false, Update does nothing and the owner must call UpdateAnimation each
		/// frame.
		/// </summary>
		public bool selfUpdate { get; set; } = true;
		/// <summary>
		/// Multiplied with the speedRate given to Play, so 2 and 0.5 play at normal speed.
		/// </summary>
		public float playSpeed { get; set; } = 1.0f;
		public SpriteRenderer spriteRenderer { get { return GetSpriteRenderer(); } }
		/// <summary>
		/// 0.01 when no data is set, the same as SpriteData's default.
		/// </summary>
		public float currentUnitPerPixel { get { return (_data != null) ? _data._unitPerPixel : 0.01f; } }

		private void Awake()
		{
			GetSpriteRenderer();
			_basePosition = transform.localPosition;
		}

		private void Update()
		{
			if (selfUpdate)
			{
				UpdateAnimation(Time.deltaTime);
			}
		}

		public SpriteRenderer GetSpriteRenderer()
		{
			if (_spriteRenderer == null)
			{
				_spriteRenderer = GetComponent<SpriteRenderer>();
			}
			return _spriteRenderer;
		}

		public void SetData(SpriteData data)
		{
			_data = data;
			_animation = null;
			// _animationName is kept, but the state is Stop, so IsPlaying reports false until Play
			// is called again.
			_state = AnimationState.Stop;
		}

		public string GetDataName()
		{
			return (_data != null) ? _data.name : null;
		}

		public void Play(AnimationName animName)
		{
			Play(animName, Vector2.zero, 1.0f);
		}

		public void Play(AnimationName animName, float speedRate)
		{
			Play(animName, Vector2.zero, speedRate);
		}

		public void Play(AnimationName animName, Vector2 offset, float speedRate = 1.0f)
		{
			_animationName = animName;
			// A missing data asset or an unknown name leaves _animation null, and ReplayFromHead
			// then ends the animation at once.
			_animation = (_data != null) ? _data.GetAnimation(animName) : null;
			_speedRate = speedRate;
			_offset = offset;
			ReplayFromHead();
		}

		/// <summary>
		/// 現在のアニメーションを最初のコマから再生し直す
		/// </summary>
		public void ReplayFromHead()
		{
			_frameIndex = 0;
			_frameTime = 0f;
			// Without frames the state goes straight to End, and ApplyFrame returns early, leaving
			// the previous sprite shown.
			_state = HasFrames() ? AnimationState.Play : AnimationState.End;
			ApplyFrame();
		}

		public void Pause()
		{
			// Only a playing animation can pause, and Resume below only resumes a paused one, so
			// neither changes an ended or stopped animation.
			if (_state == AnimationState.Play)
			{
				_state = AnimationState.Pause;
			}
		}

		public void Resume()
		{
			if (_state == AnimationState.Pause)
			{
				_state = AnimationState.Play;
			}
		}

		public bool IsPlaying()
		{
			// A paused animation still counts as playing.
			return _state == AnimationState.Play || _state == AnimationState.Pause;
		}

		public bool IsPlaying(AnimationName animName)
		{
			return _animationName == animName && IsPlaying();
		}

		public AnimationName GetPlayedAnimationName()
		{
			return _animationName;
		}

		/// <summary>
		/// 攻撃が当たるコマを表示中なら true
		/// </summary>
		public bool IsAttackHitFrame()
		{
			SpriteData.Frame frame;
			return GetCurrentFrame(out frame) && frame._attackHit;
		}

		public bool GetCurrentFrame(out SpriteData.Frame frame)
		{
			if (!HasFrames())
			{
				frame = default(SpriteData.Frame);
				return false;
			}
			// After a non-looping animation ends, _frameIndex stays on the last frame, so this
			// keeps returning that frame.
			frame = _animation._frames[_frameIndex];
			return true;
		}

		public bool GetCurrentFrameLocator(SpriteData.LocatorID locatorID, out SpriteData.Locator locator)
		{
			SpriteData.Frame frame;
			if (GetCurrentFrame(out frame) && frame._locators != null)
			{
				for (int i = 0; i < frame._locators.Length; ++i)
				{
					// Returns the first enabled locator with the ID; disabled ones are skipped.
					if (frame._locators[i]._enabled && frame._locators[i]._locatorID == locatorID)
					{
						locator = frame._locators[i];
						return true;
					}
				}
			}
			locator = default(SpriteData.Locator);
			return false;
		}

		/// <summary>
		/// コマを進める。ループしないアニメーションは最後のコマで止まる。
		/// </summary>
		public void UpdateAnimation(float deltaTime)
		{
			if (_state != AnimationState.Play)
			{
				return;
			}

			// Time is scaled by both speeds; for example, 0.1 seconds at speedRate 2 and playSpeed
			// 1 adds 0.2.
			_frameTime += deltaTime * _speedRate * playSpeed;
			bool changed = false;
			// Can pass several frames in one call. For example, with frames of 0.1 and 0.1, no
			// loop and 0.25 added, frame 0 is consumed (0.15 left), then frame 1 (0.05 left) ends
			// the animation on its last frame.
			while (_state == AnimationState.Play && _frameTime >= _animation._frames[_frameIndex]._duration)
			{
				float duration = _animation._frames[_frameIndex]._duration;
				// A zero or negative duration is treated as zero, so _frameTime never grows when
				// such a frame is consumed.
				if (duration <= 0f)
				{
					duration = 0f;
				}
				_frameTime -= duration;
				changed = true;
				if (_frameIndex + 1 < _animation._frames.Length)
				{
					++_frameIndex;
				}
				else if (_animation._loop)
				{
					_frameIndex = 0;
				}
				else
				{
					// Ending keeps _frameIndex on the last frame, so that frame stays shown.
					_state = AnimationState.End;
				}
				// Stops after wrapping back to frame 0 past a zero-length frame; without this, a
				// looping animation whose frames all last zero would never leave the loop.
				if (duration == 0f && _state == AnimationState.Play && _frameIndex == 0)
				{
					break;
				}
			}
			if (changed)
			{
				ApplyFrame();
			}
		}

		public void SetVisibility(bool visible)
		{
			GetSpriteRenderer().enabled = visible;
		}

		public bool GetVisibility()
		{
			return GetSpriteRenderer().enabled;
		}

		public void SetColor(Color color)
		{
			_color = color;
			ApplyColor();
		}

		public void SetTintColor(Color color)
		{
			// Killing a running fade first keeps it from overwriting the tint set here.
			if (_tintTween != null)
			{
				_tintTween.Kill();
				_tintTween = null;
			}
			_tintColor = color;
			ApplyColor();
		}

		public void FadeTintColor(Color color, float duration, Ease ease)
		{
			if (_tintTween != null)
			{
				_tintTween.Kill();
			}
			// The fade starts from the tint now shown, so a fade started midway through another
			// continues from there.
			Color from = _tintColor;
			_tintTween = DOTween.To(t =>
			{
				_tintColor = Color.Lerp(from, color, t);
				ApplyColor();
			}, 0f, 1f, duration).SetEase(ease);
		}

		private bool HasFrames()
		{
			return _animation != null && _animation._frames != null && _animation._frames.Length > 0;
		}

		private void ApplyColor()
		{
			// Multiplied component by component; for example, white times half-alpha gives a
			// sprite at half alpha.
			GetSpriteRenderer().color = _color * _tintColor;
		}

		private void ApplyFrame()
		{
			SpriteData.Frame frame;
			if (!GetCurrentFrame(out frame))
			{
				return;
			}
			var renderer = GetSpriteRenderer();
			renderer.sprite = _data.GetSprite(frame._spriteIndex);
			// Pixel offsets become units; an offset of (4, 2) at 0.01 gives (0.04, 0.02), and x is
			// mirrored when the renderer is flipped.
			Vector2 offset = (_offset + frame._offset) * currentUnitPerPixel;
			if (renderer.flipX)
			{
				offset.x = -offset.x;
			}
			transform.localPosition = _basePosition + new Vector3(offset.x, offset.y, 0f);
		}
	}
}
