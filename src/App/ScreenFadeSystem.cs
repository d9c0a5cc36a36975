/*
 * Fades the whole screen out and back in through one of three interchangeable modules: a RawImage
 * alpha, a horizontal Image fill, or a post-effect shader reached through PostEffectFade. The
 * public OUT entry points, plain or coroutine, check the status, choose a module with SetFadeType,
 * then call OUT, which starts the module, resets the timer and disables input. IN reverses the
 * fade and re-enables input. Update advances an unscaled timer every frame and passes a 0..1
 * progress to the module; at 1 it sets the Completely status and calls the module's Complete
 * method. The status starts at FadeIN_Completely, so IN does nothing until an OUT has run.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace App{
	public class ScreenFadeSystem : SingletoneMonoBehaviour<ScreenFadeSystem>
	{
		#region public.

		/// <summary>フェードタイプ</summary>
		public enum FadeType{
			ColorAlpha,		//!< 単色のアルファ値を変化させます.
			FillImage,		//!< 単色の四角のサイズを変化させます. 白く塗った画像を用意してそれを設定してください.
			Patern,			//!< シェーダを使用画面を再描画します(画像描画ではありません).
		}

		/// <summary>ステータス</summary>
		public enum Status{
			FadeIN_Now,				//!< フェードイン中.
			FadeIN_Completely,		//!< フェードイン完了済み.
			FadeOUT_Now,			//!< フェードアウト中.
			FadeOUT_Completely,		//!< フェードアウト完了済み.
		}
		
		#endregion // public.

		#region private.

		private float _duration;		//!< フェードに掛けるトータル時間.
		/// <summary>
		/// Update keeps this between 0 and _duration; OUT and IN reset it to 0, and they turn a
		/// zero _duration into 0.0001 so the progress division never divides by zero.
		/// </summary>
		private float _timer;			//!< フェードに掛ける経過時間.

		private bool _intialized = false;	//!< 初期化済みかどうか.
	
		/// <summary>
		/// Set by SetFadeType and cleared when a fade-in completes, so the next OUT or IN picks a
		/// module again; OUT and IN fall back to FillImage while it is null.
		/// </summary>
		private IFadeModule _currentFade;			//!< 現在のフェード制御モジュール.
		private ColorAlphaFade _colorAlphaFade;		//!< アルファ値を変化させるのみのフェード制御.
		private ImageFade _imageFade;				//!< 四角く塗りつぶしていくフェード制御.
		private PaternFade _paternFade;				//!< 再描画させて任意のパターンでフェードさせるフェード制御.

		/// <summary>
		/// FadeIN_Completely means the screen is uncovered, so an OUT is accepted right away and an
		/// IN is ignored.
		/// </summary>
		private Status _status = Status.FadeIN_Completely;		//!< 現在のステータス.

		/// <summary>モジュールのInterface.</summary>
		private interface IFadeModule
		{
			FadeType	fadeType{get;}
			void StartIN();
			void StartOUT();
			void CompleteIN();
			void CompleteOUT();
			void Update(float t, bool fadeIN);
		}
		/// <summary>アルファ値を変化させるのみのフェード.</summary>
		private class ColorAlphaFade : IFadeModule
		{
			private RawImage	_image;		//!< レンダリングに使用するRawImage.
			private Color		_color;		//!< 単色フェードに使用する色.

			/// <summary>
			/// The image stays disabled until the first StartIN or StartOUT turns it on.
			/// </summary>
			public ColorAlphaFade(RawImage image){
				_image = image;
				_image.enabled = false;
			}

			public FadeType		fadeType{get{return FadeType.ColorAlpha;}}

			/// <summary>単色フェードに使用する色のみ外部から渡すことが出来ます.</summary>
			public Color		color{set{_color = value;}}

			/// <summary>
			/// Fade-in starts fully opaque in the stored color, and Update lowers the alpha to 0.
			/// </summary>
			public void	StartIN(){
				_image.enabled = true;
				_image.color = _color;
				_image.canvasRenderer.SetAlpha(1.0f);
			}
			
			public void	StartOUT(){
				_image.enabled = true;
				_image.color = _color;
				_image.canvasRenderer.SetAlpha(0.0f);
			}
			
			public void	CompleteIN(){
				_image.canvasRenderer.SetAlpha(0.0f);
			}
			
			public void	CompleteOUT(){
				_image.canvasRenderer.SetAlpha(1.0f);
			}

			public void Update(float t, bool fadeIN){
				// Inverts t for fade-in: at t = 0.25 a fade-in gives alpha 0.75 and a fade-out
				// gives 0.25.
				_image.canvasRenderer.SetAlpha(fadeIN ? 1.0f-t : t);
			}
		}

		/// <summary>四角く塗りつぶしていくフェード.</summary>
		private class ImageFade : IFadeModule
		{
			private Image _image;		//!< レンダリングに使用するImage.

			/// <summary>
			/// A Horizontal fill with origin 0 grows from the left edge, and a fill amount of 0
			/// keeps it invisible until a fade starts.
			/// </summary>
			public ImageFade(Image image){
				_image = image;
				_image.fillMethod = Image.FillMethod.Horizontal;
				_image.fillOrigin = 0;
				_image.fillAmount = 0.0f;
			}

			public FadeType		fadeType{get{return FadeType.FillImage;}}

			public void	StartIN(){
				_image.fillOrigin = 0;
				_image.fillAmount = 1.0f;
			}
			
			public void	StartOUT(){
				// Origin 1 is the right edge, so the fade-out cover grows from right to left;
				// StartIN switches back to origin 0, so the cover retreats toward the left.
				_image.fillOrigin = 1;
				_image.fillAmount = 0.0f;
			}
			
			/// <summary>
			/// Update has already left fillAmount at 0 or 1 when t reaches 1, so neither Complete
			/// method needs to do anything.
			/// </summary>
			public void	CompleteIN(){
			}
			
			public void	CompleteOUT(){
			}

			public void Update(float t, bool fadeIN){
				_image.fillAmount = fadeIN ? 1.0f-t : t;
			}
		}

		/// <summary>再描画させて任意のパターンでフェードさせるフェード.</summary>
		private class PaternFade : IFadeModule
		{
			public FadeType			fadeType{get{return FadeType.Patern;}}
			/// <summary>
			/// Looked up from the PostEffectFade singleton on every access; no reference is stored.
			/// </summary>
			public PostEffectFade	postEffectFade{get{return PostEffectFade.instance;}}
		
			public void	StartIN(){
				postEffectFade.StartFadeIN(Color.white);
			}
			
			public void	StartOUT(){
				postEffectFade.StartFadeOUT(Color.white);
			}
			
			/// <summary>
			/// Only the fade-in end disables the post effect; CompleteOUT leaves it enabled so the
			/// screen stays covered.
			/// </summary>
			public void	CompleteIN(){
				postEffectFade.SetEnable(false);
			}
			
			public void	CompleteOUT(){
			}

			public void Update(float t, bool fadeIN){
				// Passes t unchanged for both directions, so the rate always rises from 0 to 1.
				postEffectFade.SetFadeRate(t);
			}
		}

		/// <summary>
		/// Awake runs before any other object's Start, so the modules already exist when the first
		/// OUT or IN arrives.
		/// </summary>
		protected override void Awake()
		{
			base.Awake();
			this.Initialize();
		}
		
		/// <summary>
		/// The guard lets callers invoke this more than once. It needs the children
		/// FadeCanvas/RawImage and FadeCanvas/Image under this object, and it makes FillImage the
		/// initial module.
		/// </summary>
		public void Initialize()
		{
			if(_intialized){
				return;
			}
			_intialized = true;
		
			_colorAlphaFade = new ColorAlphaFade(this.transform.Find("FadeCanvas/RawImage").GetComponent<RawImage>());
			_imageFade = new ImageFade(this.transform.Find("FadeCanvas/Image").GetComponent<Image>());
			_paternFade = new PaternFade();

			SetFadeType(FadeType.FillImage);
		}

		/// <summary>使用するフェードタイプ.</summary>
		private void	SetFadeType(FadeType ft, bool fadeOUT = true){
			// When a fade-out switches to a different module, the old module gets CompleteIN so it
			// is reset to its uncovered state. For example, calling ImageOUT during a ColorAlpha
			// fade-in sets the alpha to 0 before the fill module takes over. IN passes false, so
			// no reset happens on that path.
			if(fadeOUT		//!< falseの場合は既にフェードINで呼び出されているから無視！
			&& _currentFade != null
			&& _currentFade.fadeType != ft)
			{
				_currentFade.CompleteIN();
			}
			switch(ft){
			case FadeType.ColorAlpha:
				_currentFade = _colorAlphaFade;
				break;
			case FadeType.FillImage:
				_currentFade = _imageFade;
				break;
			case FadeType.Patern:
				_currentFade = _paternFade;
				break;
			}
		}

		/// <summary>
		/// Returns true only while the status is FadeIN_Now or FadeIN_Completely. A fade-out
		/// therefore can interrupt a running fade-in, but a running or finished fade-out blocks
		/// another one until IN is called.
		/// </summary>
		private bool	CheckCanFadeOUT(FadeType caller){
			// ※フェードアウト後のシーン遷移無しでフェードインすると再表示されてしまう不変を防止.
			if(_status == Status.FadeOUT_Completely){
				return false;
			}
		
			// 進行中だったらもしくは終了後は何もしない.
			if(_status == Status.FadeOUT_Now || _status == Status.FadeOUT_Completely){
			
				// ※進行中のフェードOUT処理はキャンセルされる.

				return false;
			}
			return true;
		}

		/// <summary>色でフェードOUT開始.</summary>
		public void ColorOUT(Color color, float duration = -1.0f)
		{		
			if(!CheckCanFadeOUT(FadeType.ColorAlpha)){
				return;
			}
			SetFadeType(FadeType.ColorAlpha);
			// The color has to be stored before OUT, because StartOUT copies it onto the image.
			_colorAlphaFade.color = color;
			this.OUT(duration);
		}

		/// <summary>フェードOUT開始.</summary>
		public void ImageOUT(float duration = -1.0f)
		{
			if(!CheckCanFadeOUT(FadeType.FillImage)){
				return;
			}
			SetFadeType(FadeType.FillImage);
			this.OUT(duration);
		}

		/// <summary>パターン画像を使って画面遷移.</summary>
		public void PaternOUT(float duration = -1.0f)
		{
			if(!CheckCanFadeOUT(FadeType.Patern)){
				return;
			}
			SetFadeType(FadeType.Patern);
			this.OUT(duration);
		}

		/// <summary>色でフェードOUT開始(完了まで待ってくれるバージョン).</summary>
		/// <remarks>コルーチン内で使って使って下さい.</remarks>
		public IEnumerator CoColorOUT(Color color, float duration = -1.0f)
		{
			// When the fade-out is refused, the coroutine ends at once, so a caller that yields on
			// it resumes without waiting for any fade.
			if(!CheckCanFadeOUT(FadeType.ColorAlpha)){
				yield break;
			}
			SetFadeType(FadeType.ColorAlpha);
			_colorAlphaFade.color = color;
			// Waits inside CoFadeOUT until the status becomes FadeOUT_Completely.
			yield return CoFadeOUT(duration);
		}

		/// <summary>フェードOUT開始(完了まで待ってくれるバージョン).</summary>
		/// <remarks>コルーチン内で使って使って下さい.</remarks>
		public IEnumerator CoImageOUT(float duration = -1.0f)
		{
			if(!CheckCanFadeOUT(FadeType.FillImage)){
				yield break;
			}
			SetFadeType(FadeType.FillImage);
			yield return CoFadeOUT(duration);
		}

		/// <summary>パターン画像を使って画面遷移(完了まで待ってくれるバージョン).</summary>
		/// <remarks>コルーチン内で使って使って下さい.</remarks>
		public IEnumerator CoPaternOUT(float duration = -1.0f)
		{
			if(!CheckCanFadeOUT(FadeType.Patern)){
				yield break;
			}
			SetFadeType(FadeType.Patern);
			yield return CoFadeOUT(duration);
		}

		private void OUT(float duration = -1.0f)
		{
			if(_currentFade == null){
				SetFadeType(FadeType.FillImage);
			}
			_currentFade.StartOUT();

			_status   = Status.FadeOUT_Now;

			// A negative duration, the default, uses VarietyParam's default fade duration; 0 is
			// allowed and ends the fade at once.
			_duration = (duration >= 0.0f) ? duration : VarietyParam.instance.DefaultScreenFadeDuration;
			_timer    = 0.0f;
			
			// Example: with a duration of 0, _duration becomes 0.0001, and this Update clamps the
			// timer to 0.0001 for a progress of 1, so the fade completes inside this call.
			if(_duration == 0.0f){
				// Updateを経由しないなら強制で値を入れておく
				_duration = 0.0001f;
				this.Update();
			}

			// タッチ不能に.
			Utility.SetEventSystemEanble(false, Utility.EventSystemSetEnableLayer.ScreenFadeSystem);
		}

		/// <summary>フェードIN開始.</summary>
		public void IN(float duration = -1.0f)
		{
			// すでに始まっている場合は無視.
			if(_status == Status.FadeIN_Completely
			|| _status == Status.FadeIN_Now)
			{
				return;
			}

			if(_currentFade == null){
				// Passing false stops SetFadeType from calling CompleteIN on a module that is
				// about to fade in.
				SetFadeType(FadeType.FillImage, false);
			}
			// StartIN puts the module back in its fully covered state; Update then uncovers the
			// screen as time passes.
			_currentFade.StartIN();
			
			_status   = Status.FadeIN_Now;
			
			_duration = (duration >= 0.0f) ? duration : VarietyParam.instance.DefaultScreenFadeDuration;
			_timer    = 0.0f;
			// Same zero-duration handling as OUT: the fade-in finishes inside this call.
			if(_duration == 0.0f){
				_duration = 0.0001f;		// Updateを経由しないなら強制で値を入れておく
				this.Update();
			}

			// タッチ可能に.
			Utility.SetEventSystemEanble(true, Utility.EventSystemSetEnableLayer.ScreenFadeSystem);
		}

		/// <summary>フェードOUTを行うコルーチン.</summary>
		private static IEnumerator CoFadeOUT(float duration = -1.0f)
		{
			// Goes through the singleton instance, because this coroutine is static.
			ScreenFadeSystem.instance.OUT(duration);
			
			// WaitUntil checks the status once per frame.
			yield return new WaitUntil(()=>ScreenFadeSystem.instance.status == ScreenFadeSystem.Status.FadeOUT_Completely);
		}

		/// <summary>フェードINを行うコルーチン.</summary>
		public static IEnumerator CoFadeIN(float duration = -1.0f)
		{
			// Does nothing if the fade-in is already done. If a fade-in is running, it only waits
			// and does not restart the timer.
			if(ScreenFadeSystem.instance.status != Status.FadeIN_Completely){
				if(ScreenFadeSystem.instance.status != Status.FadeIN_Now){
					ScreenFadeSystem.instance.IN(duration);
				}

				yield return new WaitUntil(()=>ScreenFadeSystem.instance.status == ScreenFadeSystem.Status.FadeIN_Completely);
			}
		}

		/// <summary>
		/// ステータス取得.
		/// </summary>
		public Status	status{get{return _status;}}
		
		/// <summary>更新.</summary>
		private void	Update()
		{
			// Unity calls this every frame, and OUT and IN also call it directly for zero
			// durations. It uses unscaledDeltaTime, so fades keep running while Time.timeScale is
			// 0.
			switch(_status){

				case Status.FadeIN_Now:

					// タイマー更新.
					_timer = Mathf.Min(_timer + Time.unscaledDeltaTime, _duration);
					
					// フェード処理.
					float inProgress = Mathf.Clamp01(_timer/_duration);
					_currentFade.Update(inProgress, _status==Status.FadeIN_Now);
					
					// フェード完了処理.
					if(inProgress >= 1.0f){
						_status = Status.FadeIN_Completely;
						_currentFade.CompleteIN();
						// Cleared so that the next OUT or IN chooses its module again.
						_currentFade = null;
					}
					break;

				case Status.FadeOUT_Now:

					// タイマー更新.
					_timer = Mathf.Min(_timer + Time.unscaledDeltaTime, _duration);
					
					// フェード処理.
					float outProgress = Mathf.Clamp01(_timer/_duration);
					// The status here is FadeOUT_Now, so this passes false and modules use t
					// without inverting it.
					_currentFade.Update(outProgress, _status==Status.FadeIN_Now);
					
					// フェード完了処理.
					if(outProgress >= 1.0f){
						_status = Status.FadeOUT_Completely;
						// _currentFade stays set after a fade-out, so the following IN reverses
						// the same module.
						_currentFade.CompleteOUT();
					}
					break;
				
			}
		}

		#endregion // private.
	}
}
