/*
 * Runs a breeder standing beside a dragon: it plays the breeder's sprite animation and places the
 * rod and accessories from each frame's locators. It also shows speech balloons, fills a rod-skill
 * gauge and runs the rod skill through a small state machine. AddGuage calls fill the gauge only
 * while the status is None, and reaching the maximum sets Triggered. Tick then moves the skill to
 * WaitEnemyProcessing for Instant rods; CheckTriggeredDeadSkill does this for Dead rods. Once the
 * battle allows it, Tick starts CoSkill, which stops battle time, plays the cut-in, applies the
 * rod's effects and returns the status to None. The optional RodBurst adds a one-time button;
 * while its timer runs, gauge gains are scaled.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;

using App;
using App.SpriteAnim;
using static App.Inventory;
using LTX = LocalizeTextData;
using SoundEffect = App.MasterEnum.SoundEffect;

namespace App.Battle {

/// <summary>
/// ブリーダー
/// </summary>
public class BreederCtrl : MonoBehaviour
{

	/// <summary>
	/// Every value except None and MaxNum indexes BalloonSpriteNames by its integer value.
	/// </summary>
	public enum BalloonType
	{
		None = 0,

		RoundStart,

		SPAttack,

		ReceiveCritical,

		Cheer,

		CriticalAttack,

		MaxNum,
	}

	/// <summary>
	/// Rod-skill state: None while collecting, Triggered once the gauge is full,
	/// WaitEnemyProcessing while waiting for a safe moment, and Processing while CoSkill runs.
	/// </summary>
	BreederSkillStatus _status;


	public BreederSkillStatus skillStatus
	{
		get { return _status; }
		set { _status = value; }
	}


	DragonCtrl _dragonCtrl;

	public DragonCtrl dragonCtrl
	{
		get { return _dragonCtrl; }
	}


	/// <summary>
	/// 本体
	/// </summary>
	Transform _spriteTransform;

	SpriteCtrl _spriteCtrl;

	public SpriteCtrl spriteCtrl
	{
		get { return _spriteCtrl; }
	}

	
	Transform _rodTransform;
	SpriteRenderer _rodRenderer;
	Rod _rodData;

	public Rod rodData
	{
		get { return _rodData; }
	}

	App.MasterData.Rod mstRod
	{
		get { return _rodData.mstRod; }
	}

	App.MasterEnum.Rod rodID
	{
		get { return _rodData.ID; }
	}

	/// <summary>
	/// Bitwise OR of the trigger types of all the rod's effects, built in Initialize.
	/// </summary>
	App.MasterEnum.RodTriggerType _rodTriggerType;


	SpriteRenderer _balloonRenderer;

	/// <summary>
	/// Seconds left before Tick hides the balloon; 0 means no countdown.
	/// </summary>
	float _balloonDisableTimer;

	
	/// <summary>
	/// Integer gauge kept between 0 and BreederSkillGuageMax by AddGauge.
	/// </summary>
	int _guage;


	AccessoryCtrl _accessory;

	RodBurst _rodBurst;

	RodBlur _rodBlur;


	/// <summary>
	/// True only while a rod burst has time left on its timer.
	/// </summary>
	bool rodBurstEnabled
	{
		get { return _rodBurst != null && _rodBurst.enabled; }
	}

	/// <summary>
	/// 披露宴演出中
	/// </summary>
	public bool IsRodBurstProcessing()
	{
		if(_rodBurst == null) {
			return false;
		}
		return _rodBurst.processing;
	}

	/// <summary>
	/// 発動タイプに瀕死が含まれているか
	/// </summary>
	public bool IsRodTriggerTypeDead()
	{
		return (_rodTriggerType & App.MasterEnum.RodTriggerType.Dead) != 0;
	}

	/// <summary>
	/// 発動タイプに瞬間が含まれているか
	/// </summary>
	public bool IsRodTriggerTypeInstant()
	{
		return (_rodTriggerType & App.MasterEnum.RodTriggerType.Instant) != 0;
	}


	/// <summary>
	/// Must run before Tick. It expects the child objects "Sprite", "Rod", "Balloon" and "Acces",
	/// and at least three entries in acceIDs. It also links the dragon back to this breeder.
	/// </summary>
	public void Initialize(string charaID, Rod rodData, App.MasterEnum.Accessory[] acceIDs, DragonCtrl dragonCtrl)
	{
		_rodData = rodData;
		_dragonCtrl = dragonCtrl;
		_dragonCtrl.breederCtrl = this;

		for(int i = 0; i < rodData.mstEffects.Length; ++i) {
			var pEffect = rodData.mstEffects[i];
			// For example, a rod with one Dead effect and one Instant effect makes both
			// IsRodTriggerType checks true.
			_rodTriggerType |= pEffect.triggerType;
		}


		_spriteTransform = transform.Find("Sprite");
		_spriteCtrl = _spriteTransform.GetComponent<SpriteCtrl>();
		// Self-update is turned off so that Tick advances the animation together with battle time.
		_spriteCtrl.selfUpdate = false;

		//SpriteData
		string resPath = string.Format("SPA/Chara/{0}", charaID);
		var spriteData = ResourceLoader.Load<SpriteData>(resPath);
		// Missing sprite data only logs a warning, and the sprite is left without data.
		if(spriteData == null) {
			UnityEngine.Debug.LogWarning("SPA Dataが見つかりません => " + resPath);
		}
		else {
			_spriteCtrl.SetData(spriteData);
			_spriteCtrl.Play(AnimationName.Battle_Idle, 1.0f);
		}

		_rodTransform = transform.Find("Rod");
		_rodRenderer = _rodTransform.GetComponent<SpriteRenderer>();
		
		//ロッドスプライトのロード
		_rodRenderer.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Rod).GetSprite(_rodData.mstRod.spriteName);

		_rodBlur = _rodTransform.GetComponent<RodBlur>();
		
		_balloonRenderer = transform.Find("Balloon").GetComponent<SpriteRenderer>();
		SetBalloon(BalloonType.None);


		_accessory = new AccessoryCtrl(transform.Find("Acces"));
		// Slot i is cast to AccePartsPos, and a None entry passes null for that slot.
		for(int i = 0; i < 3; ++i) {
			var mstAcce = (acceIDs[i] == App.MasterEnum.Accessory.None) ? null : App.MasterData.Accessory.Select(acceIDs[i]);
			_accessory.SetData(mstAcce, (AccePartsPos)i);
		}
		_accessory.SetupSortingStuff(_spriteCtrl.GetSpriteRenderer());
	}

	/// <summary>
	/// ロッドバースト状態を初期化
	/// </summary>
	public void InitializeRodBurst(Transform rodBurstRoot, float burstTime, Transform opponentRoot)
	{
		// Until this is called, _rodBurst stays null, so there is no burst button and no gauge
		// scaling.
		_rodBurst = new RodBurst(this, rodBurstRoot, burstTime, opponentRoot);
	}


	Vector3 GetSkillEffectPlayPos()
	{
		return _rodTransform.position;
	}

	/// <summary>
	/// ロッドを落とす
	/// </summary>
	public void DropRod()
	{
		// Adds a new Rigidbody2D on each call, so the rod then falls under physics.
		var rb = _rodTransform.gameObject.AddComponent<Rigidbody2D>();
		rb.gravityScale = VarietyParam.instance.LoserRodThrowGravity;

		var direction = VarietyParam.instance.LoserRodThrowAngle;
		// The x component is mirrored for the right side: an angle of (1, 1) becomes (-1, 1), and
		// normalising gives about (-0.707, 0.707).
		direction.x *= (_dragonCtrl.side == Side.Left) ? 1.0f : -1.0f;
		direction.Normalize();
		rb.AddForceAtPosition(direction * VarietyParam.instance.LoserRodThrowForce, _rodTransform.position, ForceMode2D.Impulse);
		rb.angularVelocity = VarietyParam.instance.LoserRodThrowAnglurVelocity;
	}

	/// <summary>
	/// Entries follow BalloonType order; index 0 is null because None returns before any lookup.
	/// </summary>
	static readonly string[] BalloonSpriteNames = new string[]{
		null,
		"bal_0201_01",//RoundStart
		"bal_0301_01",//SPAttack
		"bal_0401_01",//ReceiveCritical
		"bal_0101_01",//Cheer
		"bal_0501_01",//CriticalAttack
	};

	/// <summary>
	/// フキダシ
	/// </summary>
	public void SetBalloon(BalloonType type)
	{
		if(type == BalloonType.None) {
			_balloonRenderer.enabled = false;
			return;
		}

		_balloonRenderer.enabled = true;

		//ロードはBattleCtrlで行われるはず
		_balloonRenderer.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.BattleP).GetSprite(BalloonSpriteNames[(int)type]);
		var p = VarietyParam.instance;
		// The timer uses the same duration as the shake, so Tick hides the balloon when the shake
		// ends.
		_balloonDisableTimer = p.BreederBalloonDisplayDuration;

		// Stops any earlier shake first so that repeated balloons do not stack their movements.
		_balloonRenderer.transform.DOKill(false);
		_balloonRenderer.transform.DOShakePosition(
			p.BreederBalloonDisplayDuration, 
			p.BreederBalloonShakeStrength,
			p.BreederBalloonShakeVibrato,
			100.0f
			);
	}



	/// <summary>
	/// 毎フレーム更新
	/// </summary>
	public void Tick(float deltaTime)
	{
		//アニメーションコマの更新
		_spriteCtrl.UpdateAnimation(deltaTime);

		// Called every frame before this frame's accessory locators are passed to OnUpdate.
		_accessory.SetHide();

		//ロケーターの情報をドラゴンの位置へ適用する
		SpriteData.Frame currentFrame;
		if(_spriteCtrl.GetCurrentFrame(out currentFrame)) {
			if(currentFrame._locators != null) {
				for(int i = 0; i < currentFrame._locators.Length; ++i) {

					if(!currentFrame._locators[i]._enabled) {
						continue;
					}

					var locator = currentFrame._locators[i];
					

					switch (locator._locatorID) {

					case SpriteData.LocatorID.RodAttach:
						//SpriteData内の座標はドット絵の座標系で保持されているため、
						//Scaleを乗算後、単位に変換する。
						var offset = locator._offset;
						// Locator offsets are in pixel-art coordinates. Each offset is scaled by
						// the rod's local scale and flipped to match the rod renderer, then
						// multiplied by units-per-pixel.
						offset = Vector2Extension.Flip(Vector2.Scale(offset, _rodTransform.localScale), _rodRenderer.flipX, _rodRenderer.flipY); 

						_rodTransform.localPosition = offset * _spriteCtrl.currentUnitPerPixel;
						// The locator's rotation is negated before it is used as the z angle.
						_rodTransform.localRotation = Quaternion.Euler(0, 0, -locator._rotation);
						break;

					case SpriteData.LocatorID.AcceHead:
					case SpriteData.LocatorID.AcceBody:
					case SpriteData.LocatorID.AcceSide:
					case SpriteData.LocatorID.AcceBody2:
					case SpriteData.LocatorID.AcceSide2:
						_accessory.OnUpdate(ref locator);
						break;
					}


				}
			}
		}


		switch (skillStatus) {
		case BreederSkillStatus.None:
			break;

		case BreederSkillStatus.Triggered:
			//瞬間系のスキルは即時発動に変更
			if (IsRodTriggerTypeInstant()) {
				skillStatus = BreederSkillStatus.WaitEnemyProcessing;
			}
			break;
			
		case BreederSkillStatus.WaitEnemyProcessing:
			//どっちかロッドスキル発動中なら発動を抑止する
			//並列処理で競合するとやっかいなのでこの方式は回避
			if (_dragonCtrl.enemy.breederCtrl != null && _dragonCtrl.enemy.breederCtrl.skillStatus == BreederSkillStatus.Processing) {
				break;
			}

			//リバースしてる時は発動を抑止する
			if (BattleCtrl.instance.IsAnyDragonActioning()) {
				break;
			}
			
			//瀕死ロッドの場合は判定をスルーする
			if (IsRodTriggerTypeDead()) {

			}
			//最終行動判定中のみ発動を抑止する
			else {
				if (!BattleCtrl.instance.inCombat) {
					break;
				}
				
				//ドラゴンが生きてる判定が失敗してたら発動を抑止する
				if(BattleCtrl.instance.IsAnyDragonDead()) {
					break;
				}
			}


			// The status is set and battle time stopped before the coroutine starts. The goto
			// lands in the empty Processing case, so nothing more happens here until CoSkill sets
			// None.
			skillStatus = BreederSkillStatus.Processing;
			BattleCtrl.instance.TimeProgressStopped = true;
			BattleCtrl.coroutineScheduler.StartCoroutine(CoSkill());
			goto case BreederSkillStatus.Processing;


		case BreederSkillStatus.Processing:
			break;
		}


		//フキダシ表示タイマー更新
		if (_balloonDisableTimer > 0.0f) {
			_balloonDisableTimer -= deltaTime;
			if (_balloonDisableTimer <= 0.0f) {
				_balloonDisableTimer = 0.0f;
				_balloonRenderer.enabled = false;
			}
		}
		

		// Refreshes whether the burst button can be pressed, then counts down the burst timer.
		if (_rodBurst != null) {
			_rodBurst.UpdateClickable();
			_rodBurst.Tick(deltaTime);
		}
	}


	/// <summary>
	/// 瀕死ロッドの場合は発動確認を行う。
	/// ダメージ発生時に実行する
	/// （バースト演出時はダメージ巻き戻りが起こるので実行しないこと）
	/// </summary>
	public void CheckTriggeredDeadSkill()
	{
		// Acts only when a Dead rod's gauge has already filled; it is called at the moment damage
		// happens.
		if (IsRodTriggerTypeDead() && skillStatus == BreederSkillStatus.Triggered) {
			UnityEngine.Debug.Log("Trigger dead breeder skill. " + rodID);
			skillStatus = BreederSkillStatus.WaitEnemyProcessing;
		}
	}

	/// <summary>
	/// For example, with a previous gauge of 80 and a maximum of 100, the UI receives
	/// SetRodGuage(0, 0.8).
	/// </summary>
	public void ResetGuage()
	{
		var prev = _guage;
		_guage = 0;

		var guageRate = (float)_guage / (float)VarietyParam.instance.BreederSkillGuageMax;
		var prevRate = (float)prev / (float)VarietyParam.instance.BreederSkillGuageMax;

		_dragonCtrl.statusUICtrl.SetRodGuage(guageRate, prevRate);
	}

	/// <summary>
	/// ゲージ増加 攻撃成功
	/// </summary>
	public void AddGuageAttack(float damageRate)
	{
		// damageRate is clamped to 0..1 and mapped through a curve, then multiplied by the rod's
		// attack rate.
		var rate = VarietyParam.instance.BreederSkillRate_Attack.Evaluate(Mathf.Clamp01(damageRate));
		this.AddGauge(mstRod.rateAttack * rate);
	}

	/// <summary>
	/// ゲージ増加 攻撃を受けた
	/// </summary>
	public void AddGuageDamge(float damageRate)
	{
		var rate = VarietyParam.instance.BreederSkillRate_Damage.Evaluate(Mathf.Clamp01(damageRate));
		this.AddGauge(mstRod.rateDamage * rate);
	}

	/// <summary>
	/// ゲージ増加 避けた
	/// </summary>
	public void AddGuageAvoid()
	{
		this.AddGauge(mstRod.rateAvoid);
	}

	/// <summary>
	/// ゲージ増加 技宣言
	/// </summary>
	public void AddGuageMultiBeat()
	{
		this.AddGauge(mstRod.rateMulti);
	}

	/// <summary>
	/// ゲージ増加 超必殺
	/// </summary>
	public void AddGuageSpecial()
	{
		this.AddGauge( mstRod.rateSpecial );
	}

	/// <summary>
	/// デバッグ用
	/// </summary>
	public void AddGuageForDebug(float rate)
	{
		this.AddGauge( VarietyParam.instance.BreederSkillGuageMax * rate );
	}


	void AddGauge(float add)
	{
		// The cast truncates toward zero, so 12.9 adds 12.
		AddGauge((int)add);
	}

	void AddGauge(int add)
	{
		//既に発動した後はあつめない
		if(_status != BreederSkillStatus.None) {
			return;
		}

		if(rodBurstEnabled) {
			// During a burst, the gain is scaled and rounded half up: 3 at a rate of 1.5 gives
			// (int)(4.5 + 0.5) = 5.
			add = (int)(add * VarietyParam.instance.RodBurstEffectRate + 0.5f);
		}

		if(_guage < VarietyParam.instance.BreederSkillGuageMax) {

			var prev = _guage;

			_guage += add;

			// With a maximum of 100, a gauge of 90 and an add of 25, the sum 115 is clamped to 100
			// and the status becomes Triggered. The UI then receives (1.0, 0.9).
			if(_guage >= VarietyParam.instance.BreederSkillGuageMax) {
				_guage = VarietyParam.instance.BreederSkillGuageMax;
				_status = BreederSkillStatus.Triggered;
			}

			var guageRate = (float)_guage / (float)VarietyParam.instance.BreederSkillGuageMax;
			var prevRate = (float)prev / (float)VarietyParam.instance.BreederSkillGuageMax;

			_dragonCtrl.statusUICtrl.SetRodGuage(guageRate, prevRate);
		}
	}



	/// <summary>
	/// Runs on BattleCtrl's coroutine scheduler and waits with BattleWaitForSeconds. It pauses the
	/// breeder, fades the screen, shows the cut-in, resets the gauge and plays a marker on each
	/// target. After 0.5 seconds it applies the effects, then restores the status and battle time.
	/// </summary>
	IEnumerator CoSkill()
	{
		var vp = VarietyParam.instance;

		yield return new BattleWaitForSeconds(vp.BreederSkillStartDelay);

		//アニメ停止
		_spriteCtrl.Pause();

		//背景フェード
		BattleCtrl.instance.TweenFullScreenImage(Color.black, 0.0f, 0.5f, 0.25f);

		//SE
		AudioManager.instance.PlaySE(SoundEffect.RodPerform);

		//演出
		EffectManager.instance.Play(MasterEnum.Effect.BattleSpecialAction, GetSkillEffectPlayPos(), false);

		yield return new BattleWaitForSeconds(vp.BreederSkillStartDelay2);

		//カットイン表示
		BattleCtrl.instance.SetSpecialWindowVisibility(true, mstRod.name);

		//カットインフェードアウト
		BattleCtrl.instance.TweenFullScreenImage(Color.black, 0.5f, 0.0f, 0.25f);



		yield return new BattleWaitForSeconds(vp.BreederSkillStartDelay3);

		//ゲージリセット
		ResetGuage();
		
		//アニメ再生
		_spriteCtrl.Resume();


		for(int i = 0; i < rodData.mstEffects.Length; ++i) {
			var mstEffect = rodData.mstEffects[i];

			//効果
			var targetDragon = (mstEffect.target == App.MasterEnum.RodTarget.MySelf) ? _dragonCtrl : _dragonCtrl.enemy;
			
			EffectManager.instance.Play(MasterEnum.Effect.BattleBreederSkill, targetDragon.effectPlayPosBody, false);
		}
		

		yield return new BattleWaitForSeconds(0.5f);

		for(int i = 0; i < rodData.mstEffects.Length; ++i) {
			var mstEffect = rodData.mstEffects[i];
			
			//効果
			var targetDragon = (mstEffect.target == App.MasterEnum.RodTarget.MySelf) ? _dragonCtrl : _dragonCtrl.enemy;


			//必殺技
			if(mstEffect.special != App.MasterEnum.Special.None) {
				var mstSpecial = App.MasterData.Special.Select(mstEffect.special);
				var mstCate = App.MasterData.SpecialCategory.Select(mstSpecial.category);

				// Only Heal-kind specials with a positive power are applied; any other kind only
				// logs an error.
				if(mstCate.kind == App.MasterEnum.SpecialKind.Heal) {
					if(mstSpecial.fPower > 0.0f) {
						targetDragon.Heal(mstSpecial.fPower, false);
						targetDragon.PlayHealEffect();
					}
				}
				else {
					UnityEngine.Debug.LogErrorFormat("ブリーダースキルの必殺技効果はHeal以外に対応していません id:{0}, categoryKind:{1}", mstSpecial.id, mstCate.kind);
				}
			}


			//状態異常
			if(mstEffect.statusEffect.Length > 0) {
				targetDragon.status.AddStatusEffects(mstEffect.statusEffect);
			}
			

			//個別スキル
			DealSpecificSkill(mstEffect, targetDragon);
		}
		

		//カットアウト
		BattleCtrl.instance.SetSpecialWindowVisibility(false, null);
		// Setting None here lets the gauge fill again, and clearing TimeProgressStopped resumes
		// the battle clock.
		skillStatus = BreederSkillStatus.None;
		BattleCtrl.instance.TimeProgressStopped = false;
	}


	/// <summary>
	/// Applies the rod feature. Random rolls BattleRandom against fPower: on success both dragons
	/// get CureDown 1, and otherwise the target is healed. Revive hands the target's side and
	/// fPower to BattleCtrl. SkillGuageFull sets this breeder's own dragon's recast rate to full,
	/// whatever the target.
	/// </summary>
	void DealSpecificSkill(App.MasterData.RodEffect mstEffect, DragonCtrl targetDragon)
	{
		switch (mstEffect.rodFeature) {
			//運任せ
			case App.MasterEnum.RodFeature.Random: {
					if(Utility.BattleRandomRateCheck(mstEffect.fPower)) {
						targetDragon.status.AddStatusEffect(App.MasterEnum.StatusEffectKind.CureDown, 1);
						targetDragon.enemy.status.AddStatusEffect(App.MasterEnum.StatusEffectKind.CureDown, 1);
					}
					else {
						targetDragon.Heal(1.0f, true);
						targetDragon.PlayHealEffect();
					}
				}
				break;

			//復活
			case App.MasterEnum.RodFeature.Revive: {
					UnityEngine.Debug.Log("Perform Heroic Rod. Dragon will be revival. side:" + targetDragon.side);
					BattleCtrl.instance.StartReviveSequence(targetDragon.side, mstEffect.fPower);
				}
				break;

			//ゲージMax固定
			case App.MasterEnum.RodFeature.SkillGuageFull: {
					_dragonCtrl.specialCtrl.SetRecastRate(1.0f);
				}
				break;
		}
	}


	/// <summary>
	/// 披露宴ロジック
	/// </summary>
	class RodBurst
	{
		CanvasGroup _canvasGroup;

		Text _text;
		BreederCtrl _owner;
		Image _icon;

		float _burstTime;
		/// <summary>
		/// Seconds of burst left; a value above 0 is what makes enabled true.
		/// </summary>
		float _enableTimer;

		/// <summary>
		/// Non-null only while the blink loop runs; StartBlink and StopBlink use it as a guard.
		/// </summary>
		Tween _blinkTween;

		/// <summary>
		/// True from the click until CoRun finishes; BattleCtrl reads it through
		/// IsRodBurstProcessing.
		/// </summary>
		bool _processing;

		ButtonProxy _button;

		/// <summary>
		/// The text and icon start hidden, and the button stays non-interactive until
		/// UpdateClickable allows it.
		/// </summary>
		public RodBurst(BreederCtrl owner, Transform rodBurstRoot, float burstTime, Transform opponentRoot) 
		{
			_owner = owner;
			_burstTime = burstTime;
			
			_text = rodBurstRoot.Find("Text").GetComponent<Text>();
			_text.enabled = false;

			_canvasGroup = _text.GetComponent<CanvasGroup>();
			
			_icon = rodBurstRoot.Find("Icon").GetComponent<Image>();
			_icon.enabled = false;

			_enableTimer = 0;
			_button = new ButtonProxy(rodBurstRoot.Find("Button"), OnClick);
			_button._button.pressSE = UIButton.SoundType.None;
			_button.SetInteractive(false);
		}

		public bool processing
		{
			get { return _processing; }
			set { _processing = value; }
		}

		public bool enabled
		{
			get { return _enableTimer > 0.0f; }
		}

		/// <summary>
		/// Clickable only in combat, with battle time running and no breeder skill or rod burst in
		/// progress on either side.
		/// </summary>
		bool IsClickable()
		{
			if(!BattleCtrl.instance.inCombat) {
				return false;
			}
			if (BattleCtrl.instance.TimeProgressStopped) {
				return false;
			}
			if (BattleCtrl.instance.IsAnyBreederSkillProcessing()) {
				return false;
			}
			if (BattleCtrl.instance.IsAnyRodBurstProcessing()) {
				return false;
			}

			return true;
		}

		void OnClick()
		{
			// Checked again because the state may have changed since the last UpdateClickable in
			// Tick.
			if(!IsClickable()) {
				return;
			}
			
			AudioManager.instance.PlaySE(App.MasterEnum.SoundEffect.Decide);

			_processing = true;
			BattleCtrl.instance.TimeProgressStopped = true;
			BattleCtrl.coroutineScheduler.StartCoroutine(CoRun());
			// The button is deactivated after the press, and nothing in this class turns it back
			// on.
			_button.SetActive(false);
		}

		public void UpdateClickable()
		{
			_button.SetInteractive(IsClickable());
		}


		/// <summary>
		/// The burst timer is set inside a tween callback after the text fades in. Battle time is
		/// still stopped at that point, so Tick only starts counting down once this coroutine
		/// finishes. The loop polls each frame until the sequence's OnComplete sets disappeared.
		/// </summary>
		IEnumerator CoRun()
		{
			var vp = VarietyParam.instance;

			yield return new BattleWaitForSeconds(vp.BreederSkillStartDelay);

			//アニメ停止
			_owner._spriteCtrl.Pause();

			//背景フェード
			BattleCtrl.instance.TweenFullScreenImage(Color.black, 0.0f, 0.5f, 0.25f);

			AudioManager.instance.PlaySE(App.MasterEnum.SoundEffect.RodBurstPerform);

			//演出
			EffectManager.instance.Play(MasterEnum.Effect.BattleSpecialAction, _owner.GetSkillEffectPlayPos(), false);


			yield return new BattleWaitForSeconds(vp.BreederSkillStartDelay2);


			BattleCtrl.instance.SetSpecialWindowVisibility(true, LocalizeTextData.Garden_Equip_RodBurst);


			_text.enabled = true;
			_canvasGroup.alpha = 0.0f;

			bool disappeared = false;
			DOTween.Sequence()
				.AppendCallback(() => 
				{
					AudioManager.instance.PlaySE(App.MasterEnum.SoundEffect.GoodStatusEffect);
				})
				.Append(_canvasGroup.DOFade(1.0f, 0.5f))
				.AppendCallback(() => 
				{
					_enableTimer = _burstTime;
					Appear();

					_owner._rodBlur.SetEnabled(true);
				})
				.AppendInterval(1.0f)
				.OnComplete(() => 
				{
					disappeared = true;
				})
				;

			while (!disappeared) {
				yield return null;
			}


			//カットアウト
			BattleCtrl.instance.TweenFullScreenImage(Color.black, 0.5f, 0.0f, 0.25f);

			//アニメ再生
			_owner._spriteCtrl.Resume();

			BattleCtrl.instance.SetSpecialWindowVisibility(false, null);

			_text.enabled = false;
			_processing = false;
			BattleCtrl.instance.TimeProgressStopped = false;
		}


		/// <summary>
		/// The countdown runs only in combat, when the battle is not paused and battle time is
		/// running.
		/// </summary>
		public void Tick(float deltaTime)
		{
			//止まってるときは処理しない
			if(!BattleCtrl.instance.inCombat) {
				return;
			}
			if (BattleCtrl.instance.pause) {
				return;
			}
			if (BattleCtrl.instance.TimeProgressStopped) {
				return;
			}

			// An exact comparison works because expiry clamps the timer to exactly 0.
			if(_enableTimer == 0.0f) {
				return;
			}

			_enableTimer -= deltaTime;

			if (_enableTimer < 0.0f) {
				_enableTimer = 0.0f;
				
				Disappear();
				_owner._rodBlur.SetEnabled(false);
			}
			else if (_enableTimer <= VarietyParam.instance.RodBurstIconBlinkRemainTime) {
				StartBlink();
			}
		}


		/// <summary>
		/// Kills running tweens and any blink, then fades the icon in from transparent with a punch
		/// scale.
		/// </summary>
		public void Appear()
		{
			_icon.enabled = true;
			_icon.DOKill();
			_icon.transform.DOKill();

			StopBlink();
			

			_icon.color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
			_icon.DOFade(1.0f, VarietyParam.instance.StatusEffectIconFadeInDuration);
			
			_icon.transform.localScale = Vector3.one;
			_icon.transform
				.DOPunchScale(
					Vector3.one * 0.4f, 
					0.5f, 
					10, 
					1.0f
				);
		}

		/// <summary>
		/// Fades the icon out from full alpha and resets its scale; the icon stays enabled at alpha
		/// 0.
		/// </summary>
		public void Disappear()
		{
			_icon.DOKill();
			_icon.transform.DOKill();

			StopBlink();

			_icon.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
			_icon.DOFade(0.0f, VarietyParam.instance.StatusEffectIconFadeOutDuration);

			_icon.transform.localScale = Vector3.one;
		}

		public void StartBlink()
		{
			if (_blinkTween != null) {
				return;
			}

			_icon.DOKill();
			_icon.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
			// Loops forever as a 0.4-second yoyo fade until StopBlink kills it.
			_blinkTween = _icon.DOFade(0.0f, 0.4f)
				.SetLoops(-1, LoopType.Yoyo)
				.SetEase(Ease.InCirc)
				;
		}

		public void StopBlink()
		{
			if (_blinkTween == null) {
				return;
			}

			_blinkTween.Kill();
			_blinkTween = null;
		}
	}


}

}
