/*
 * Shows a damage or heal number with up to six child sprite renderers. Start must run before
 * Appear: it loads the red and green digit sprites and the hyphen, creates the renderers and
 * precomputes a position table for each character count. Appear writes digits from right to left
 * and adds a hyphen for damage. It then places the characters using the row for that count,
 * bounces and scales the whole object, and fades each character in and out.
 */
using UnityEngine;
using DG.Tweening;

namespace App.Battle {

/// <summary>
/// ドラゴンのダメージ数字表記管理
/// </summary>
public class DamageUICtrl : MonoBehaviour
{
	const int RedNumberIndex = 0;
	const int GreenNumberIndex = 1;
	const int MaxFigure = 5; // 桁数
	const int MaxChara = 6;  // 5桁数値＋ハイフン
	const float SpriteWidth = 56f;
	/// <summary>
	/// 10^5 - 1 = 99999, the largest value that fits in five digits.
	/// </summary>
	static readonly int DisplayableDamage = (int)Mathf.Pow(10f, MaxFigure) - 1;

	Sprite _hyphenSprite;
	Sequence _sequence;

	// Sprite名
	readonly string[,] NumberSpriteNames = new string[,]{
		{"font_0101", "font_0102", "font_0103", "font_0104", "font_0105", "font_0106", "font_0107", "font_0108", "font_0109", "font_0110"}, // 赤 0〜9
		{"font_0201", "font_0202", "font_0203", "font_0204", "font_0205", "font_0206", "font_0207", "font_0208", "font_0209", "font_0210"},  // 緑 0〜9
	};

	readonly string HyphenSpriteName = "font_0111"; // "-"のSprite名

	// ダメージ・回復量表示に使用するSprite
	Sprite[,] _numberSprites = new Sprite[2,10]; // [red, green][0~9]

	// ダメージ・回復量表示に使用するオブジェクト
	SpriteRenderer[] _renderers = new SpriteRenderer[MaxChara];

	/// <summary>
	/// Row n-1 holds the positions of the last n renderers when n characters are shown.
	/// </summary>
	Vector3[,] _initialLocalPositions = new Vector3[MaxChara, MaxChara];

	Vector3 _initialLocalPos = Vector3.zero;
	Vector3 _initialLocalScale = Vector3.one;

	void Start()
	{
		_initialLocalPos   = transform.localPosition;
		_initialLocalScale = transform.localScale;

		// Spriteをロード
		var atlas = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Numbers);
		for(int i = 0; i < NumberSpriteNames.GetLength(0); ++i) {
			for (int j = 0; j < NumberSpriteNames.GetLength(1); j++) {
				_numberSprites[i,j] = atlas.GetSprite(NumberSpriteNames[i, j]);
			}
		}
		_hyphenSprite = atlas.GetSprite(HyphenSpriteName);


		for(int i = 0; i < _renderers.Length; ++i) {
			var child = new GameObject("sprite" + i);
			child.transform.SetParent(transform, true);
			_renderers[i] = child.AddComponent<SpriteRenderer>();
			child.transform.localPosition = Vector3.zero;
		}

		// 座標
		for(int i = 1; i <= MaxChara; i++){
			// そのコマごとの左端座標
			float x = i * SpriteWidth;
			var pos0 = new Vector3(-x * 0.5f, 0, 0);
			// 各コマの座標
			for (int j = MaxChara - i; j < MaxChara; j++){
				_initialLocalPositions[i - 1, j] = pos0;
				_renderers[j].transform.localPosition = pos0;
				pos0.x += SpriteWidth;
			}
		}

		
		SetVisibility(false);
	}

	public void SetVisibility(bool visible)
	{
		for (int i = 0; i < _renderers.Length; i++) {
			_renderers[i].enabled = visible;
		}
	}

	

	public void Appear(int value, bool heal = false, int hitCount = 1)
	{
		SetVisibility(false);

		int colorIndex = heal ? GreenNumberIndex : RedNumberIndex;
		// The sign is dropped and the value clamped, so 123456 shows as 99999.
		value = Mathf.Min(DisplayableDamage, Mathf.Abs(value));

		int displayCount = 0;

		// For 305 as damage, renderers 5, 4 and 3 get 5, 0 and 3, the hyphen goes on 2, and
		// displayCount is 4. A value of 0 shows a single 0.
		for(int i = _renderers.Length - 1; i >= 0; --i) {

			_renderers[i].enabled = true;

			_renderers[i].sprite = _numberSprites[colorIndex, value % 10];
			++displayCount;

			value /= 10;

			if (value == 0) {
				//回復以外は-を表示する
				if (!heal) {
					--i;
					_renderers[i].enabled = true;
					_renderers[i].sprite = _hyphenSprite;
					++displayCount;
				}
				break;
			}
		}
		
		if (_sequence != null) {
			_sequence.Kill();
			_sequence = null;
		}

		
		// The scale comes from VarietyParam's DamageUIScaleArray, looked up by hitCount through
		// SafeGetArrayElem.
		var scale = Utility.SafeGetArrayElem(VarietyParam.instance.DamageUIScaleArray, hitCount);

		transform.localPosition = _initialLocalPos;
		transform.DOLocalMoveY(100, 0.3f)
			.SetEase(Ease.OutElastic, 3)
			;

		transform.localScale = _initialLocalScale;
		transform.DOScale(scale, 0.3f).SetEase(Ease.OutElastic, 2);
		
		_sequence = DOTween.Sequence();
		for(int i = 0; i < _renderers.Length; ++i) {
			if (_renderers[i].enabled) {
				// Moves each visible character to the row for displayCount characters.
				_renderers[i].transform.localPosition = _initialLocalPositions[displayCount - 1, i];

				_renderers[i].color = new Color(1f, 1f, 1f, 0f);
				var inner = DOTween.Sequence();

				inner.Append(_renderers[i].DOFade(1f, 0.2f));
				inner.AppendInterval(VarietyParam.instance.DamageUIDisplayTime);
				inner.Append(_renderers[i].DOFade(0f, 0.1f));
				
				// Join runs every character's fade together; the next Appear kills this sequence
				// before building a new one.
				_sequence.Join(inner);
			}
		}
	}
}

}
