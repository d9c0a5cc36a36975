/*
 * Every LateUpdate, and once when enabled, shows or hides a shadow sprite and scales it from its
 * Awake-time scale by how far the shadow caster sits above it on the world Y axis.
 */
using UnityEngine;


namespace App{
	/// <summary>
	/// シャドウがシャドウ キャスターに近づくと拡張、離れると縮小するスクリプト
	/// </summary>
	[RequireComponent(typeof(SpriteRenderer))]
	public class ShadowSpriteScaler : MonoBehaviour
	{
		[SerializeField]
		private Transform		_shadowCaster		= null;		// シャドウ キャスターのTransform
		private SpriteRenderer	_spriteRenderer		= null;		// スプライトレンダラー
		private Vector3			_initializeScale	= Vector3.zero;
		
		
		private void Awake()
		{
			// コンポーネント取得
			_spriteRenderer		= GetComponent<SpriteRenderer>();
			// ローカルスケールの初期化
			_initializeScale = this.transform.localScale;
		}
		
		/// <summary>
		/// OnEnable runs after Awake, so the stored initial scale is already set when this first
		/// placement runs.
		/// </summary>
		private void OnEnable()
		{
			// 座標設定
			LateUpdate();
		}
		
		private void LateUpdate()
		{
			float scaleRate = 1.0f;
			
			// シャドウ キャスターと縦位置を比較して、表示と拡大率を決める
			float height = (_shadowCaster.position.y - this.transform.position.y);
			if(height < 300.0f){
				
				_spriteRenderer.enabled = true;
				// Below 300 units the scale shrinks linearly with height: height 0 gives the full
				// scale, 150 gives half, and a negative height clamps to full. At 300 or more the
				// sprite is hidden instead.
				scaleRate = Mathf.Clamp01((300.0f - height)/300.0f);
				
				this.transform.localScale = _initializeScale * scaleRate;

			} else{
				_spriteRenderer.enabled = false;
			}
		}
	}
}
