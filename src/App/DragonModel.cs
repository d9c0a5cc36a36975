/*
 * Displays a dragon sprite with a shadow and an optional minion sprite above it. ChangeRace loads
 * the race's variety parameters, master data and sprite data, picks the minion animation from the
 * treasure effect data, and plays the garden idle animation. OnUpdate runs after the base update
 * each frame: it shifts and scales the shadow for Battle and Result modes, advances the blur only
 * while a battle controller exists, and places the minion. Until ChangeRace runs with a race other
 * than None, _param stays null and these per-race adjustments are skipped.
 */
using UnityEngine;
using App;
using App.Battle;
using MasterAPI = App.MasterData;
using MasterData = App.MasterData;
using MasterEnum = App.MasterEnum;

using App.SpriteAnim;

namespace App
{
/// <summary>
/// Dragonのスプライトモデル.
/// </summary>
public class DragonModel : HasShadowModel
{
	/// <summary>
	/// 表示のモード.
	/// </summary>
	public enum Mode
	{
		Battle,     // 戦場での表示用.
		Result,     // バトル結果での表示用.
		ADV,        // ADVでの表示用.
	}

	private DragonVarietyParam _param;
	private MasterEnum.DragonRace _race;        // 現在表示しているドラゴンの種類.
	private MasterData.DragonRace _raceData;
	private int _treasureNum;
	private Renderer[] _renderers;
	private Mode _mode;
	/// <summary>
	/// When true the minion also follows the dragon's horizontal position; otherwise only its
	/// height follows.
	/// </summary>
	private bool _minionFollowingHorizontal = true;

	private Blur _blur;//ブラー管理

	/// <summary>
	/// 新しいインスタンスを作成する
	/// </summary>
	public DragonModel(Transform rootTrans, Mode mode, bool minionFollowingHorizontal = true) : base(rootTrans)
	{
		//Component取得直し
		_blur = new Blur(spriteCtrl.transform, spriteCtrl.GetSpriteRenderer());
        // The renderer list is captured once here, inactive children included, and SetVisibility
        // and GetVisibility act only on this array.
        _renderers = _root.GetComponentsInChildren<Renderer>(true);
        _mode = mode;
		_minionFollowingHorizontal = minionFollowingHorizontal;
	}

	public DragonVarietyParam varietyParam { get { return _param; } }
	public MasterEnum.DragonRace race{ get { return _race; } }
	public MasterData.DragonRace raceData { get{ return _raceData; } }

	/// <summary>
	/// ブラー開始
	/// </summary>
	public void StartVelocityBlur()
	{
		_blur.StartBlur(Blur.BlurType.Velocity);
	}

	/// <summary>
	/// ブラー開始
	/// </summary>
	public void StartRaidalBlur()
	{
		_blur.StartBlur(Blur.BlurType.Radial);
	}
	
	/// <summary>
	/// ブラーを止める
	/// </summary>
	public void StopBlur()
	{
		_blur.StopBlur();
	}

	/// <summary>  
	/// ブラー更新
	/// </summary>
	void UpdateBlur(float deltaTime)
	{
		_blur.Update(deltaTime);
	}


	/// <summary>
	/// ModelControllerの更新関数から呼ばれる.
	/// </summary>
	public override void OnUpdate()
	{
		base.OnUpdate();

		// 基本プログラムからデフォルトの位置、拡大率が設定されるので、上書き.
		if (_shadowTransform != null && _param != null)
		{
			switch (_mode)
			{
				case Mode.Battle:
					// Offset and scale are applied on top of what base.OnUpdate left, so this
					// block must stay after that call. ADV mode gets no adjustment.
					_shadowTransform.localPosition += _param.battleShadowOffset;
					_shadowTransform.localScale *= _param.battleShadowScale;
					break;

				case Mode.Result:
					_shadowTransform.localPosition += _param.battleResultShadowOffset;
					_shadowTransform.localScale *= _param.battleResultShadowScale;
					break;
			}
		}

		// バトル中なら(動いている間)にぼかす
		if (BattleCtrl.instance != null && _blur != null)
		{
			// Blur advances by the battle's delta time, so outside a battle it is not updated.
			UpdateBlur(BattleCtrl.instance.deltaTime);
		}

		// 頭上のミニオンの位置制御
		if (_param != null &&
			_minionTransform != null && _minionTransform.gameObject.activeSelf)
		{
			// ベース位置 + ドラゴンごとのオフセット.
			Vector3 parentPos = posRootTransform.localPosition;
			// Example: an offset of (0, 1.5, 0) with the dragon at (2, 3, 0) puts the minion at
			// (2, 4.5, 0) when it follows horizontally, and at (0, 4.5, 0) when it does not. Z
			// always comes from the offset alone.
			Vector3 minionPos = new Vector3( _param.minionPosOffset.x, _param.minionPosOffset.y + parentPos.y, _param.minionPosOffset.z);

			if ( _minionFollowingHorizontal)
			{
				minionPos.x += parentPos.x;
			}


			_minionTransform.localPosition = minionPos;
		}
	}

	/// <summary>
	/// ドラゴンの種別を変更する.
	/// </summary>
	public void ChangeRace(DragonData dragonData)
	{
		ChangeRace(dragonData.race, dragonData.GetTreasureNum());
	}

	/// <summary>
	/// ドラゴンの種別を変更する.
	/// </summary>
	public void ChangeRace(MasterEnum.DragonRace race, int treasureNum)
	{
		// The treasure count is stored before the None check, so it is updated even when the race
		// is left unchanged.
		_treasureNum = treasureNum;

		if (race == MasterEnum.DragonRace.None)
		{
			// With None, the previous race, parameters and sprite stay as they were.
			return;
		}

		_race = race;
		// _param is set before the blur color and the Play call below, because both read it.
		_param = DragonVarietyParam.GetOrLoad(race);
		if (_blur != null)
		{
			_blur.SetBlurColor(_param.blurColor);
		}
		_raceData = MasterAPI.DragonRace.Select(race);
		LoadSprite(race);


		// ミニオンのSPAを設定
		if( _minionSpriteCtrl != null)
		{
				MasterData.TreasureEffect treasureData = MasterAPI.TreasureEffect.Select(_treasureNum);
			// The minion shows only with a positive treasure count and a non-negative minion
			// value, which is cast directly to an animation name.
			if (_treasureNum > 0 && treasureData.minion >= 0)
			{
				_minionTransform.gameObject.SetActive(true);
				_minionSpriteCtrl.Play((SpriteAnim.AnimationName)treasureData.minion, 1.0f);
			}
			else
			{
				_minionTransform.gameObject.SetActive(false);
			}
		}

		Play(AnimationName.Garden_Idle);
	}

	public void SetVisibility( bool visible)
	{
		for( int i=0; i<_renderers.Length; i++)
		{
			_renderers[i].enabled = visible;
		}
	}

	/// <summary>
	/// Reports visible if any captured renderer is enabled; with no renderers it returns false.
	/// </summary>
	public bool GetVisibility()
	{
		for( int i=0; i<_renderers.Length; i++)
		{
			if( _renderers[i].enabled)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// アニメ再生
	/// </summary>
	public void Play( AnimationName animationName)
	{
		Play(animationName, 1.0f);
	}

	/// <summary>
	/// アニメ再生
	/// </summary>
	public void Play(AnimationName animationName, float speedRate)
	{
		Vector2 offsetPos = Vector2.zero;

		// ドラゴンごとのオフセット位置.
		if (_param != null)
		{
			switch (_mode)
			{
				case Mode.Battle:
					break;

				case Mode.Result:
					// The per-race offset is passed on only in Result mode and only for these two
					// animations; every other case plays at zero offset.
					if( animationName == AnimationName.Battle_Idle || animationName == AnimationName.Battle_Win ){
						offsetPos = _param.battleResultOffset;
					}
					break;
			}
		}

		_spriteCtrl.Play(animationName, offsetPos, speedRate);
	}

	/// <summary>
	/// 画像の読み込み.
	/// </summary>
	private void LoadSprite(MasterEnum.DragonRace race)
	{
		SpriteAnim.SpriteData data = FetchSpriteData(race);
		// If loading fails, a warning is logged and the previously set sprite data stays in use.
		if (data != null)
		{
			_spriteCtrl.SetData(data);
		}

		if( _minionSpriteCtrl != null)
		{
			SpriteAnim.SpriteData minionData = FetchMinionSpriteData(race);
			if (minionData != null)
			{
				_minionSpriteCtrl.SetData(minionData);
			}
		}
	}

	public static SpriteAnim.SpriteData FetchSpriteData(MasterEnum.DragonRace race)
	{
		string spaPath = AppPath.LoadPath_DragonSPA(race);
		SpriteAnim.SpriteData data = ResourceLoader.Load<SpriteAnim.SpriteData>(spaPath);

		if (data == null)
		{
			Debug.LogWarning("SPA Dataが見つかりません => " + spaPath);
		}

		return data;
	}

	public static SpriteAnim.SpriteData FetchMinionSpriteData(MasterEnum.DragonRace race)
	{
		string spaPath = AppPath.LoadPath_MinionSPA(race);
		SpriteAnim.SpriteData data = ResourceLoader.Load<SpriteAnim.SpriteData>(spaPath);

		if (data == null)
		{
			Debug.LogWarning("SPA Dataが見つかりません => " + spaPath);
		}

		return data;
	}

	/// <summary>
	/// Uses the same path builders as the two fetch methods, so it releases the main and minion
	/// data they load for this race.
	/// </summary>
	public static void UnloadSpriteData(MasterEnum.DragonRace race)
	{
		// メインSPAをアンロード.
		string spaPath = AppPath.LoadPath_DragonSPA(race);
		ResourceLoader.Unload(spaPath);

		// ミニオンSPAをアンロード.
		string minionSpaPath = AppPath.LoadPath_MinionSPA(race);
		ResourceLoader.Unload(minionSpaPath);
	}

}

}
