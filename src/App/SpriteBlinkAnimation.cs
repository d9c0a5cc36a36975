/*
 * Sets the alpha of the SpriteRenderers collected in Awake from this object and its children every
 * frame. The alpha comes from a UIBlinkAnimation preset or from a looping custom curve that runs
 * on unscaled time.
 */
using UnityEngine;


namespace App{
	/// <summary>
	/// アタッチしている子供含めたスプライトレンダラーの色を変化させちゃいます.
	/// </summary>
	public class SpriteBlinkAnimation : MonoBehaviour
	{
		#region public.
		public enum Preset{
			None = 0,				//!< 先にAlphaをセットしているのでその速度に従います.
			ListItemCursor,			//!< リストアイテムカーソル用なめらかな点滅.
			Exclamation,			//!< びっくりマークようなブツッと感の強い点滅.
		};
		#endregion // public.
		
		#region private.
		[SerializeField]
		private Preset	_curvePreset	= Preset.None;

		[SerializeField]
		private AnimationCurve	_blinkCurve = new AnimationCurve();

		private float				_time;
		private SpriteRenderer[]	_renderers;
		#endregion // private.

		private void Awake()
		{
			_renderers = gameObject.GetComponentsInChildrenWithThis<SpriteRenderer>(true);
		}

		private void OnDisable()
		{
			// 常に初期化してるので、OnDisableで現状一時停止機能は実装してません.
			_time = 0.0f;
			// Restarts the curve from time 0 and applies the alpha, so the blink starts from the
			// beginning when the object is enabled again.
			UpdateAlpha();
		}

		private void Update()
		{
			if(!gameObject.activeInHierarchy){
				return;
			}

			UpdateAlpha();
		}

		private void UpdateAlpha()
		{
			float alpha = 0.0f;
			switch(_curvePreset){
			// 特別な演出が要らなければUIと同様のプリセットを使用.
			case Preset.ListItemCursor:
			case Preset.Exclamation:
				alpha = UIBlinkAnimation.GetPresetAlpha((int)_curvePreset);
				break;
			// 上記以外はカーブを使用する.
			default:
				// An empty curve leaves the renderers unchanged.
				if(_blinkCurve.length == 0){
					return;
				}
				// The loop length is the time of the last key, and one period is subtracted on
				// overflow. For example, with a last key at 1.0, a time of 1.2 wraps to 0.2.
				float curveTime = _blinkCurve[_blinkCurve.length - 1].time;
				_time += Time.unscaledDeltaTime;
				if(_time > curveTime){
					_time -= curveTime;
				}
				alpha = _blinkCurve.Evaluate(_time);
				break;
			}
			
			// SpriteRendererのアルファを変更.
			foreach(var element in _renderers){
				element.color = element.color.SetAlpha(alpha);
			}
		}
	}
}
