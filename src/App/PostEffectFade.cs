/*
 * Renders a full-screen fade by blitting the camera image through a material, using shader pass 0
 * for fade-out and pass 1 for fade-in. Callers start a fade and then drive its progress with
 * SetFadeRate. The component stays enabled until SetEnable(false) is called.
 */
using UnityEngine;
using UnityEngine.UI;

namespace App
{
	[RequireComponent(typeof(Camera))]
	public class PostEffectFade : SingletoneMonoBehaviour<PostEffectFade>
	{
		public Material mat;

		static int PropID_Color = 0;		// shaderのプロパティID
		static int PropID_Direction = 0;	// shaderのプロパティID
		static int PropID_Threshould = 0;	// shaderのプロパティID
		static int PropID_MainText = 0;		// shaderのプロパティID

		float _fadeRate = 0.0f;
		int _pass = 0;


		protected override void Awake()
		{
			// Disabling the component keeps OnRenderImage from running until a fade is requested.
			SetEnable( false );
			PropID_Color = Shader.PropertyToID("_Color");
			PropID_Direction = Shader.PropertyToID("_Direction");
			PropID_Threshould = Shader.PropertyToID("_Threshould");
			PropID_MainText = Shader.PropertyToID("_MainTex");
		}


		public void SetEnable( bool enable )
		{
			this.enabled = enable;
		}


		/// <summary>
		/// フェードアウトリクエスト
		/// </summary>
		public void StartFadeOUT( Color color )
		{
			SetEnable( true );

			// Both fade starts reset the threshold to 0 and set the direction to 1; only the pass
			// differs.
			_pass = 0;
			mat.SetColor( PropID_Color, color );
			mat.SetFloat(PropID_Direction, 1.0f);
			SetFadeRate( 0.0f );
		}


		/// <summary>
		/// フェードインリクエスト
		/// </summary>
		public void StartFadeIN( Color color )
		{
			SetEnable( true );

			_pass = 1;
			mat.SetColor( PropID_Color, color );
			mat.SetFloat(PropID_Direction, 1.0f);
			SetFadeRate( 0.0f );
		}

		/// <summary>
		/// フェード率をSetします。
		/// </summary>
		/// <param name="rate"></param>
		public void SetFadeRate( float rate )
		{
			_fadeRate = rate;
			mat.SetFloat(PropID_Threshould, _fadeRate);
		}


		void OnRenderImage( RenderTexture source, RenderTexture destination )
		{
			// The camera image is bound as _MainTex before the blit so the chosen pass samples it.
			mat.SetTexture (PropID_MainText, source);
			Graphics.Blit( source, destination, mat, _pass );
		}
	}
}
