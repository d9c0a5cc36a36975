using UnityEngine;
using UnityEngine.UI;

namespace App
{
	/// <summary>
	/// Blinks the UI graphics of its object and children. The presets are shared with
	/// SpriteBlinkAnimation (1: list item cursor, 2: exclamation).
	/// </summary>
	public class UIBlinkAnimation : MonoBehaviour
	{
		const float CursorCycle = 1.0f;
		const float ExclamationCycle = 0.6f;

		[SerializeField]
		private SpriteBlinkAnimation.Preset	_preset = SpriteBlinkAnimation.Preset.ListItemCursor;

		private Graphic[]	_graphics;

		private void Awake()
		{
			_graphics = GetComponentsInChildren<Graphic>(true);
		}

		private void Update()
		{
			float alpha = GetPresetAlpha((int)_preset);
			foreach (var graphic in _graphics)
			{
				var color = graphic.color;
				color.a = alpha;
				graphic.color = color;
			}
		}

		/// <summary>
		/// The alpha of a preset at this moment; every blinker of one preset is in step since all read
		/// the same clock.
		/// </summary>
		public static float GetPresetAlpha(int preset)
		{
			switch ((SpriteBlinkAnimation.Preset)preset)
			{
			case SpriteBlinkAnimation.Preset.ListItemCursor:
				return 0.5f + 0.5f * Mathf.Cos(Time.unscaledTime * Mathf.PI * 2f / CursorCycle);
			case SpriteBlinkAnimation.Preset.Exclamation:
				return Mathf.Repeat(Time.unscaledTime, ExclamationCycle) < ExclamationCycle * 0.5f ? 1f : 0f;
			default:
				return 1f;
			}
		}
	}
}
