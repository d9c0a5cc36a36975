/*
 * Holds the game's tuning values as one Unity ScriptableObject asset: UI timings and colors,
 * battle numbers and effect timings, farewell, adventure, map, event, treasure and purchase
 * values, and three encryption key strings. The field initializers are only defaults, because
 * Unity replaces them with whatever the saved asset holds. Each tuning field carries a private
 * FriendlyText label. Code reaches the data through the static instance property, which loads the
 * asset at Data/VarietyParam through ResourceLoader on first access and caches it in _instance;
 * while the load yields null, each later access tries again. No method here checks how the fields
 * relate to each other.
 */
using System;
using UnityEngine;
using App.Garden;

namespace App
{
    /// <summary>
    /// DataVariety
    /// </summary>
    [CreateAssetMenu(menuName = "App/VarietyParam", order = 1000)]
    public class VarietyParam : ScriptableObject
    {
        /// <summary>
        /// EditorStlyeAttribute
        /// </summary>
        private class FriendlyTextAttribute : Attribute
        {
            /// <summary>
            /// Label text, set only by the single constructor, so it cannot change once the
            /// attribute is applied to a field.
            /// </summary>
            private string _text = string.Empty;

            /// <summary>
            /// .ctor
            /// </summary>
            public FriendlyTextAttribute(string text)
            {
                _text = text;
            }

            /// <summary>
            /// Label
            /// </summary>
            public string text { get { return _text; } }
        }

        /// <summary>
        /// Both rarity arrays have no initializer, so their contents come only from the asset. By
        /// their labels each holds one entry per rare level: a color code string and a display
        /// text.
        /// </summary>
        [FriendlyText("UI：レア度のテキストカラーコード")]
        public string[] RareLevelTextColorCodes;                            // レア度のテキストカラーコード
        [FriendlyText("UI：レア度のテキスト")]
        public string[] RareLevelTexts;

        /// <summary>
        /// FoodConsumeLimit comes from App.Garden. The label asks for one element per rank, and
        /// with no initializer the asset alone supplies them.
        /// </summary>
        [FriendlyText("各ランクのナッツ使用可能数")]
        public FoodConsumeLimit[] FoodConsumeLimits;        // ナッツ使用可能数

        [FriendlyText("UI：デフォルトのフェードIN/OUT時間")]
        public float DefaultScreenFadeDuration = 0.3f;		// デフォルトのフェードイン/アウト時間

        /// <summary>
        /// Delay per character: at the default 0.01, a 50-character message needs 50 × 0.01 = 0.5
        /// seconds to show in full if the delays add up one character at a time.
        /// </summary>
        [FriendlyText("UI：メッセージテキスト送りSpeed（1文字あたり）")]
        public float MessageTextDuration = 0.01f;           // メッセージテキスト表示時間

        [FriendlyText("UI：Scroll左右矢印のアニメーション距離")]
        public float ScrollArrowAnimationDist = 15f;
        [FriendlyText("UI：Scroll左右矢印のアニメーション時間")]
        public float ScrollArrowAnimationDuration = 0.3f;
        
        [FriendlyText("UI：BreederLevelアップSE再生時のディレイ")]
        public float BreederLevelUpSEDelay = 0.3f;

        /// <summary>
        /// Both colors default to white, so good and not-good stats look the same until the asset
        /// sets them. The same holds for the positive and negative status-effect text colors
        /// further down.
        /// </summary>
        [FriendlyText("UI：得意ステータスカラー")]
        public Color GoodStatusColor = Color.white;
        [FriendlyText("UI：不得意ステータスカラー")]
        public Color NotGoodStatusColor = Color.white;

        [FriendlyText("バトル：制限時間")]
        public float RoundTimeLimit = 60.0f;                    // ラウンド制限時間(秒)

        /// <summary>
        /// Range attributes like this one only bound the Inspector slider. Code or a hand-edited
        /// asset can still hold a value outside 0.01 to 10.
        /// </summary>
        [Range(0.01f, 10f)]
        [FriendlyText("バトル：攻撃までの待ち時間")]
        public float AttackWaitTime = 3f;

        /// <summary>
        /// Probability on 0 to 1: the default 0.03 is a 3 percent base chance. CriticalDamageRate
        /// sets the critical damage factor, default 3.0, limited to 0 to 10 in the Inspector.
        /// </summary>
        [Range(0.0f, 1.0f)]
        [FriendlyText("バトル：基本クリティカル発生率")]
        public float CriticalRate = 0.03f;                      // クリティカル発生率（基本値）
        [Range(0f, 10f)]
        [FriendlyText("バトル：クリティカル時ダメージ補正値")]
        public float CriticalDamageRate = 3.0f;                 // クリティカル時のダメージ補正
        [FriendlyText("バトル：クリティカルFlashカラー")]
        public Color CriticalFlashColor = Color.white;          // クリティカル発生時のFlashカラー

        [Range(0f, 1f)]
        [FriendlyText("バトル：基本回避率")]
        public float AvoidRate = 0.01f;                         // 回避率（基本値）

        [Range(0f, 1f)]
        [FriendlyText("バトル：攻撃補正値")]
        public float AttackAdjustRate = 0.25f;                  // 攻撃値と防御値の差を計算に入れる際の補正

        [Range(0f, 1f)]
        [FriendlyText("バトル：通常攻撃（弱）ダメージ補正")]
        public float LowAttackDamageRate = 0.6f;                // 通常攻撃（弱）のダメージ補正

        [Range(0f, 1f)]
        [FriendlyText("バトル：通常攻撃（強）ダメージ補正")]
        public float HighAttackDamageRate = 0.8f;               // 通常攻撃（強）のダメージ補正

        [Range(0f, 1f)]
        [FriendlyText("バトル：連撃時攻撃ダメージ補正")]
        public float RengekiAttackDamageRate = 0.6f;            // 連撃時の攻撃アクションダメージ補正

        /// <summary>
        /// Min and Max bound the random damage spread. Each accepts 0 to 3 on its own, so nothing
        /// keeps Min at or below Max. The defaults 0.9 and 1.1 give a band 0.2 wide centered on
        /// 1.0.
        /// </summary>
        [Range(0f, 3f)]
        [FriendlyText("バトル：ダメージ補正の揺らぎ（最小）")]
        public float RandomDamageRateMin = 0.9f;                // ダメージ補正の揺らぎ(最小)

        [Range(0f, 3f)]
        [FriendlyText("バトル：ダメージ補正の揺らぎ（最大）")]
        public float RandomDamageRateMax = 1.1f;                // ダメージ補正の揺らぎ(最大)

        /// <summary>
        /// The default 5 equals the number of default entries in BattleHitCountDamgeCoefs.
        /// </summary>
        [FriendlyText("バトル：連撃HIT最大値数（基本値）")]
        public int MultiBeatHitCountMax = 5;                    // 連撃のHIT数の最大値（基本値）

        [Range(0.1f, 3f)]
        [FriendlyText("バトル：ダメージ表示時間")]
        public float DamageUIDisplayTime = 0.75f;               // ダメージ表示時間

        /// <summary>
        /// Seven default scales. The first three are 1, so enlargement begins at the fourth entry
        /// (1.25) and rises to 1.8 at the seventh.
        /// </summary>
        [FriendlyText("バトル：HIT数ごとのダメージ表示スケール")]
        public float[] DamageUIScaleArray = { 1f, 1f, 1f, 1.25f, 1.4f, 1.6f, 1.8f }; // HIT数毎のダメージ表示スケーラ

        [Range(0.1f, 5f)]
        [FriendlyText("バトル：Regenの時間間隔")]
        public float RegenTimespan = 1.0f;                      // リジェネの実行間隔

        /// <summary>
        /// A fraction of max HP with no Range attribute. With 500 max HP and the default 0.2,
        /// blinking begins once HP is 100 or lower.
        /// </summary>
        [FriendlyText("バトル：HPゲージ点滅のHP割合しきい値")]
        public float HPGuageBlinkStartThreshold = 0.2f;          // HPゲージ点滅開始のHP割合のしきい値（HP割合が左記以下で点滅開始）

        [Range(0.01f, 1f)]
        [FriendlyText("バトル：HPゲージアニメーション時間")]
        public float HPGuageAnimDuration = 0.5f;                // HPゲージのアニメーション時間(秒)

        [Range(0.01f, 1f)]
        [FriendlyText("バトル：トドメ時のTimeScale")]
        public float BattleTodomeTimeScale = 0.3f;              // トドメ時のTimeScale値
        [Range(0.01f, 3f)]
        [FriendlyText("バトル：トドメのスローモー時間")]
        public float BattleTodomeTime = 1.0f;                   // トドメ時のスローモーション時間(現在の時間)

        [Range(0.01f, 5f)]
        [FriendlyText("バトル：Opening待ち時間")]
        public float BattleOpeningWaitTime = 0.5f;              // オープニング開始待ち時間
        [Range(0.01f, 5f)]
        [FriendlyText("バトル：Ending待ち時間")]
        public float BattleEndingWaitTime = 0.5f;               // エンディング開始待ち時間

        [Range(0.01f, 1f)]
        [FriendlyText("バトル：RoundBreak時のHP回復率")]
        public float BattleRoundBreakHPHealRate = 0.5f;         // ラウンドブレイク時のHP回復率

        [Range(0.01f, 1f)]
        [FriendlyText("バトル：死亡モーション時の待ち時間")]
        public float BattleDeadMotionWaitTime = 1.5f;           // 死亡モーション時の待機時間

        /// <summary>
        /// The Inspector caps Min at 1 and Max at 3. With the defaults, the entry delay bounds are
        /// 0.5 and 1.5 seconds.
        /// </summary>
        [Range(0.05f, 1f)]
        [FriendlyText("バトル：ドラゴン入場ディレイMin")]
        public float BattleDragonAppearDelayMin = 0.5f;         // ドラゴン入場ディレイTime Min
        [Range(0.05f, 3f)]
        [FriendlyText("バトル：ドラゴン入場ディレイMax")]
        public float BattleDragonAppearDelayMax = 1.5f;         // ドラゴン入場ディレイTime Max

        [Range(0.05f, 5f)]
        [FriendlyText("バトル：ClearBGM開始までのディレイ時間")]
        public float BattleClearBGMPlayDelay = 0.7f;            // ClearBGM開始までのディレイ時間
        [Range(0.05f, 5f)]
        [FriendlyText("バトル：Clear表示開始までのディレイ時間")]
        public float BattleClearEffectPlayDelay = 0.7f;         // Clear表示開始までのディレイ時間

        /// <summary>
        /// All three share the BlinkTime naming, but by its label the second holds an alpha floor
        /// (default 0.4), while the first and third are durations.
        /// </summary>
        [Range(0.05f, 5f)]
        [FriendlyText("バトル：必殺技ボタンが使用可能になった直後のフェードイン時間")]
        public float BattleSpecialButtonBlinkTime1 = 0.5f;      // 必殺技ボタンが使用可能になった直後のフェードイン時間
        [Range(0.05f, 5f)]
        [FriendlyText("バトル：必殺技ボタン使用可能時のフェードアルファ下限")]
        public float BattleSpecialButtonBlinkTime2 = 0.4f;      // 必殺技ボタン使用可能時のフェードアルファ下限
        [Range(0.05f, 5f)]
        [FriendlyText("バトル：必殺技ボタン使用可能時のフェード時間")]
        public float BattleSpecialButtonBlinkTime3 = 1.3f;      // 必殺技ボタン使用可能時のフェード時間

        /// <summary>
        /// The four light-ball values are labeled, in order: wait before the ball appears, wait
        /// while wrapped in it, travel time, and wait before exit. Their defaults total 1 + 3 + 0.5
        /// + 3 = 7.5.
        /// </summary>
        [Range(0.05f, 10f)]
        [FriendlyText("バトル：光の玉の出待ち時間")]
        public float BattleDeathLightBallParam1 = 1f;           // 死亡時に出現する「光の玉」演出関連バラメータ１
        [Range(0.05f, 5f)]
        [FriendlyText("バトル：光の玉に包まれるの待ち時間")]
        public float BattleDeathLightBallParam2 = 3f;			// 死亡時に出現する「光の玉」演出関連バラメータ２
        [Range(0.05f, 5f)]
        [FriendlyText("バトル：光の玉の移動時間")]
        public float BattleDeathLightBallParam3 = 0.5f;			// 死亡時に出現する「光の玉」演出関連バラメータ３
        [Range(0.05f, 5f)]
        [FriendlyText("バトル：光の玉退場待ち時間")]
        public float BattleDeathLightBallParam4 = 3f;          // 死亡時に出現する「光の玉」演出関連バラメータ４

        [FriendlyText("バトル：必殺技使用時の演出開始ディレイ")]
        public float BattleSpecialStartDelay = 0.5f;			// 必殺技使用時の演出開始ディレイ

        /// <summary>
        /// Orthographic size the camera zooms to, allowed from 200 to 500 in the Inspector. A
        /// smaller orthographic size shows less of the scene, so lower values zoom in further.
        /// </summary>
        [Range(200f, 500f)]
        [FriendlyText("バトル：必殺技CameraZoom OrthographicSize")]
        public float BattleCameraZoomOrthoGraphicSize = 300f;	// 必殺技カメラズームの対象ズームサイズ(orthographicSize)
        /// <summary>
        /// Worked example: with the player at x 0 and the enemy at x 500, the default 0.6 puts the
        /// look-at point at x 300.
        /// </summary>
        [Range(0f, 1f)]
        [FriendlyText("バトル：必殺技CameraZoom位置（自分と敵の間を割合指定）")]
        public float BattleCameraLookAtPos = 0.6f;				// 必殺技カメラズームの注視位置(自分～敵の距離を0～1に正規化したもの)
        [FriendlyText("バトル：必殺技CameraZoomIN時間")]
        public float BattleCameraZoomInDuration = 0.5f;			// 必殺技カメラズームINのアニメーション時間
        [FriendlyText("バトル：必殺技CameraZoomOUT時間")]
        public float BattleCameraZoomOutDuration = 0.5f;		// 必殺技カメラズームOUTのアニメーション時間
        /// <summary>
        /// Move rates run from 0.01 to 1, where 1 is immediate by the label. Zoom in and zoom out
        /// both default to 0.2.
        /// </summary>
        [Range(0.01f, 1f)]
        [FriendlyText("バトル：必殺技CameraZoomIN移動速度（1で一瞬）")]
        public float BattleCameraZoomInPosMoveRate = 0.2f;		// 必殺技カメラズームINの移動速度(1で一瞬)
        [Range(0.01f, 1f)]
        [FriendlyText("バトル：必殺技CameraZoomOUT移動速度（1で一瞬）")]
        public float BattleCameraZoomOutPosMoveRate = 0.2f;		// 必殺技カメラズームOUTの移動速度(1で一瞬)

        [Range(0.01f, 2f)]
        [FriendlyText("バトル：HIT数表示フェードイン時間")]
        public float BattleHitCountFadeInTime = 0.25f;          // HIT数表示時のフェードイン時間
        [FriendlyText("バトル：HIT数表示スライドイン距離")]
        public float BattleHitCountSlideInLength = 35f;         // HIT数表示時のスライドイン距離
        [Range(0.01f, 5f)]
        [FriendlyText("バトル：HIT数表示 表示時間")]
        public float BattleHitCountDisplayTime = 1f;            // HIT数表示時の表示時間
        [Range(0.01f, 2f)]
        [FriendlyText("バトル：HIT数 継続時間")]
        public float BattleHitCountContinuesTime = 1f;          // 連撃成立しつつ次の攻撃アクションまでの時間
        [FriendlyText("バトル：HITエフェクトの座標ランダム範囲")]
        public float BattleHitEffectRandomRange = 60f;          // HITエフェクトが表示される座標のランダム範囲指定(自キャラ少し上の範囲)

        [Range(0.01f, 10f)]
        [FriendlyText("バトル：アビリティUIの出現アニメーション時間")]
        public float AbilityAppearAnimationDuration = 0.5f;
        [Range(0.01f, 10f)]
        [FriendlyText("バトル：アビリティUIの非表示アニメーション時間")]
        public float AbilityDisappearAnimationDuration = 0.5f;
        [Range(0.01f, 10f)]
        [FriendlyText("バトル：アビリティUIの表示持続時間")]
        public float AbilityDisplayDuration = 3f;

        [FriendlyText("バトル：ゲームスピード配列")]
        public float[] BattleGameSpeedArray = { 1f, 2f, 3f }; // ゲームスピード配列

        /// <summary>
        /// Five coefficients rising from 1 to 1.4. Since the note rules out a hit count of 0, if
        /// index 0 stands for one hit, a 3-hit chain reads index 2, which is 1.15.
        /// </summary>
        [FriendlyText("バトル：HIT数に応じたダメージ倍率")]
        public float[] BattleHitCountDamgeCoefs = { 1f, 1.05f, 1.15f, 1.25f, 1.4f }; // HIT数に応じたダメージ倍率(HIT数0は存在しない。未修正時の数値。特徴基準のランダム調整値はAutoSaveDataに格納される)

        [Range(0.01f, 2f)]
        [FriendlyText("バトル：ステータス変化アイコンの表示フェードIN時間")]
        public float StatusEffectIconFadeInDuration = 0.5f;     // ステータス変化アイコンの表示フェードイン時間

        [Range(0.01f, 2f)]
        [FriendlyText("バトル：ステータス変化アイコンの表示フェードOUT時間")]
        public float StatusEffectIconFadeOutDuration = 0.5f;    // ステータス変化アイコンの表示フェードアウト時間

        [Range(0.01f, 2f)]
        [FriendlyText("バトル：ステータス変化テキスト表示ディレイ")]
        public float StatusEffectTextDelay = 0.1f;              // ステータス変化テキスト表示前のディレイ

        [Range(0.01f, 2f)]
        [FriendlyText("バトル：ステータス変化テキスト表示フェードIN時間")]
        public float StatusEffectTextFadeInDuration = 0.5f;     // ステータス変化テキストのフェードイン時間

        [Range(0.01f, 4f)]
        [FriendlyText("バトル：ステータス変化テキスト表示時間")]
        public float StatusEffectTextDisplayDuration = 0.5f;    // ステータス変化テキストの表示時間

        [Range(0.01f, 2f)]
        [FriendlyText("バトル：ステータス変化テキスト表示フェードOUT時間")]
        public float StatusEffectTextFadeOutDuration = 0.5f;    // ステータス変化テキストのフェードアウト時間

        [FriendlyText("バトル：ステータス変化テキスト表示色（ポジティブ）")]
        public Color PositiveStatusEffectTextColor = Color.white;        // テキスト色 プラス
        [FriendlyText("バトル：ステータス変化テキストOutline表示色（ポジティブ）")]
        public Color PositiveStatusEffectTextOutlineColor = Color.white; // テキストアウトライン色 プラス
        [FriendlyText("バトル：ステータス変化テキスト表示色（ネガティブ）")]
        public Color NegativeStatusEffectTextColor = Color.white;        // テキスト色 マイナス
        [FriendlyText("バトル：ステータス変化テキストOutline表示色（ネガティブ）")]
        public Color NegativeStatusEffectTextOutlineColor = Color.white; // テキストアウトライン色 マイナス

        [FriendlyText("バトル：ステータス変化アイコン点滅開始残り時間")]
        public float StatusEffectIconBlinkRemainTime = 10f;        // ステータス変化アイコン点滅を開始する残り時間    

        /// <summary>
        /// Integer cap of the rod gauge. The two curves below are labeled as the gauge add-rates
        /// for attacking and for taking damage.
        /// </summary>
        [FriendlyText("バトル：Rodゲージ最大値")]
        public int BreederSkillGuageMax = 100;          // ブリーダースキルゲージ最大値

        /// <summary>
        /// Every AnimationCurve field in this class starts with an empty curve with no keys, so its
        /// shape comes entirely from the asset.
        /// </summary>
        [FriendlyText("バトル：Rodゲージ加算倍率（攻撃時）")]
        public AnimationCurve BreederSkillRate_Attack = new AnimationCurve();

        [FriendlyText("バトル：Rodゲージ加算倍率（ダメージ時）")]
        public AnimationCurve BreederSkillRate_Damage = new AnimationCurve();

        [FriendlyText("バトル：BreederSkill演出開始ディレイ")]
        public float BreederSkillStartDelay = 0.5f;             // ブリーダースキル演出開始ディレイ

        /// <summary>
        /// By their labels, the three breeder-skill delays run before the effect starts, from the
        /// effect to the rod name, and from the rod name to gauge use. Their defaults add up to 0.5
        /// + 0.2 + 0.4 = 1.1 seconds.
        /// </summary>
        [FriendlyText("バトル：BreederSkill開始エフェクト直後からロッド名表示までのディレイ")]
        public float BreederSkillStartDelay2 = 0.2f;			// ブリーダースキル演出開始エフェクト直後からロッド名表示までのディレイ

        [FriendlyText("バトル：BreederSkillロッド名表示からゲージ消費開始までのディレイ")]
        public float BreederSkillStartDelay3 = 0.4f;			// ブリーダースキル演出ロッド名表示からゲージ消費開始までのディレイ

        [FriendlyText("バトル：Breeder吹き出し表示時間")]
        public float BreederBalloonDisplayDuration = 2f;        // ブリーダーセリフの表示時間

        [FriendlyText("バトル：Breeder吹き出しShakeStrength")]
        public float BreederBalloonShakeStrength = 5f;          // ブリーダーセリフの表示時振動強さ

        [FriendlyText("バトル：Breeder吹き出しShakeVibrato")]
        public int BreederBalloonShakeVibrato = 15;               // ブリーダーセリフの表示時振動回数

        [FriendlyText("バトル：敗北時ロッド投げ。重力")]
        public float LoserRodThrowGravity = 15f;                // 敗北時、BreederSkillロッドが飛んでいく演出での重力

        /// <summary>
        /// The default (0, 1) points straight up. The label gives the direction for a right-facing
        /// throw, and nothing here normalizes the vector, so its length is whatever the asset
        /// stores.
        /// </summary>
        [FriendlyText("バトル：敗北時ロッド投げ。角度（右向き）")]
        public Vector2 LoserRodThrowAngle = new Vector2(0f,1f);     // 敗北時、BreederSkillロッドが飛んでいく演出での飛ぶ角度

        [FriendlyText("バトル：敗北時ロッド投げ。初期フォース")]
        public float LoserRodThrowForce = 500f;                 // 敗北時、BreederSkillロッドが飛んでいく演出での初期フォース

        [FriendlyText("バトル：敗北時ロッド投げ。初期角速度")]
        public float LoserRodThrowAnglurVelocity = 500f;        // 敗北時、BreederSkillロッドが飛んでいく演出での初期角速度
        
        [FriendlyText("バトル：ロッドバースト有効時間（基本）")]
        public float RodBurstEnabledBasicTimeSeconds = 10.0f;	// ロッドバースト発動時間
        
        [FriendlyText("バトル：ロッドバースト効果倍率")]
        public float RodBurstEffectRate = 2f;                   // ロッドバーストの効果倍率

        /// <summary>
        /// With the defaults, a basic 10-second burst shows its icon blinking during its final 5
        /// seconds, since blinking starts at 5 remaining.
        /// </summary>
        [FriendlyText("バトル：ロッドバーストアイコン点滅開始残り時間")]
        public float RodBurstIconBlinkRemainTime = 5f;        // ロッドバースト状態アイコン点滅を開始する残り時間    

        /// <summary>
        /// The four farewell arrays each default to six entries, one per rank by their labels. The
        /// first entry gives 0 goods, a 0 ad rate and 0 extra turns, but 200 breeder exp. A new
        /// rank needs an entry in all four.
        /// </summary>
        [FriendlyText("お別れ：各ランクのプレゼント最大個数")]
        public int[] FarewellGoodsMaxNumEachRank = { 0, 2, 3, 5, 7, 9 };
        [FriendlyText("お別れ：各ランクの動画広告リワード倍率")]
        public float[] FarewellAdMovieRewardRate = { 0, 1, 2, 3, 6, 10 };
        [FriendlyText("お別れ：各ランクの増加契約ターン数")]
        public int[] FarewellIncreaseTurnEachRank = { 0, 0, 0, 1, 2, 5 };
        [FriendlyText("お別れ：各ランクのブリーダー経験値")]
        public int[] FarewellBreederExpEachRank = { 200, 300, 400, 500, 600, 700 };

        [FriendlyText("お別れ：宝箱バウンドカーブ")]
        public AnimationCurve FarewellBoxBoundCurve = new AnimationCurve(); // 宝箱バウンドカーブ
        
        /// <summary>
        /// Six rates rise from 0.05 to 0.8 with the adventure clear count, by the label. All of
        /// them stay below 1 at the defaults.
        /// </summary>
        [FriendlyText("冒険：冒険クリア数に応じたプレゼントアイテム抽選率テーブル")]
        public float[] ADVPresentLotteryRateTable = { 0.05f, 0.1f, 0.15f, 0.2f, 0.4f, 0.8f };
        [FriendlyText("冒険：ガブリミートの効果時間")]
        public int ADVClickBooster1Effect = 1;
        [FriendlyText("冒険：ガブリミートDXの効果時間")]
        public int ADVClickBooster2Effect = 3;
        [FriendlyText("冒険：ハリーペッパーの効果時間")]
        public int ADVFastTimeSpendnerEffect = 2;

        /// <summary>
        /// Minutes, not seconds: the defaults are one hour and three hours. At 5 taps per second,
        /// the 60-minute state equals 60 × 60 × 5 = 18,000 taps.
        /// </summary>
        [FriendlyText("冒険：オートタップ1の持続時間（分）")]
        public int ADVAutoTap1DurationMinutes = 60;             // オートタップ状態持続時間
        [FriendlyText("冒険：オートタップ2の持続時間（分）")]
        public int ADVAutoTap2DurationMinutes = 180;            // オートタップ状態持続時間

        [FriendlyText("冒険：オートタップ１秒当たりタップ数")]
        public int ADVAutoTapTapPerSec = 5;
        
        [FriendlyText("冒険：風船君の落下スピード")]
        public float ADVBalloonFalloutSpeed = 50;               // 落下スピード(大きいと早い)
        [FriendlyText("冒険：風船君の上昇スピード")]
        public float ADVBalloonFlyAwaySpeed = 50;               // 上昇スピード(大きいと早い)
        /// <summary>
        /// Fall distance bounds with defaults 300 and 500. As with the damage band, nothing here
        /// keeps Min at or below Max.
        /// </summary>
        [FriendlyText("冒険：風船君の落下距離最小")]
        public float ADVBalloonFalloutDistMin = 300;            // 落下距離最小
        [FriendlyText("冒険：風船君の落下距離最大")]
        public float ADVBalloonFalloutDistMax = 500;            // 落下距離最大
        [FriendlyText("冒険：風船君のフワフワ範囲")]
        public float ADVBalloonFloatRange = 100;                // フワフワ範囲
        /// <summary>
        /// Two tap-radius variants, N and R. R defaults larger, 120 against 80.
        /// </summary>
        [FriendlyText("冒険：風船君のタップ可能半径N")]
        public float ADVBalloonTapRadiusN = 80;                 // タップ可能半径（N）
        [FriendlyText("冒険：風船君のタップ可能半径R")]
        public float ADVBalloonTapRadiusR = 120;                // タップ可能半径（R）

        [FriendlyText("冒険：風船君のゴールド表示持続時間")]
        public float ADVBalloonMoneyTextDuration = 3f;			// 風船君がタップできる見えなくなった際の常駐テキスト表示持続時間

        [FriendlyText("冒険：SKIP時の1分あたりの金額")]
        public int ADVSkipMoneyForMinute = 100; // SKIP時の1分あたりの金額
        
        /// <summary>
        /// At the defaults, start (2) sits above stop (1). A tap rate between 1 and 2 meets neither
        /// threshold.
        /// </summary>
        [FriendlyText("冒険：wind2表示開始TapPerSeconds")]
        public float ADVWind2EffectStartTPS = 2f;               // wind2エフェクト表示開始TPS
        [FriendlyText("冒険：wind2表示停止TapPerSeconds")]
        public float ADVWind2EffectStopTPS = 1f;                // wind2エフェクト表示停止TPS
        
        [FriendlyText("冒険：ブリーダー経験値の係数")]
        public float ADVBreederExpCoef = 5f;                    // ブリーダー経験値の係数
        [FriendlyText("冒険：ブリダニア ブリーダー経験値の係数")]
        public float ADVBreederExpCoefRare1 = 10f;              // ブリダニア ブリーダー経験値の係数
        
        [FriendlyText("冒険：洞窟バトルに負けた時にステータス上昇係数")]
        public float ADVCaveStatusGrowCoef = 0.5f;                          // 洞窟バトルに負けた時にステータス上昇係数 

        /// <summary>
        /// The default is opaque black, unlike the white defaults of the other colors.
        /// </summary>
        [FriendlyText("冒険：洞窟バトル開始演出での敵シルエットカラー")]
        public Color ADVCaveEnemySilhouetteColor = new Color(0f,0f,0f,1f); // 洞窟バトル開始演出での敵シルエットカラー

        [FriendlyText("地図：基本シェア回数")]
        public int MapShareLimitNum = 5;                    // 地図シェア可能回数

        /// <summary>
        /// Four falling thresholds pair with colors 1 to 4 by their labels. Color 5 (small) has no
        /// threshold of its own, so it covers whatever falls below the lowest one, 0.5. With the
        /// defaults, an amount of 1.0 lies between 0.8 and 1.2, the large tier.
        /// </summary>
        [FriendlyText("地図：効果表示が超特大になる基準")]
        public float MapEffectAmountText1 = 1.8f;		    // 効果表示が超特大になる基準
        [FriendlyText("地図：効果表示が特大になる基準")]
        public float MapEffectAmountText2 = 1.2f;		    // 効果表示が特大になる基準
        [FriendlyText("地図：効果表示が大になる基準")]
        public float MapEffectAmountText3 = 0.8f;		    // 効果表示が大になる基準
        [FriendlyText("地図：効果表示が中になる基準")]
        public float MapEffectAmountText4 = 0.5f;			// 効果表示が中になる基準
        [FriendlyText("地図：効果表示が超特大の色")]
        public Color MapEffectAmountColor1 = Color.white;	// 効果表示が超特大の色
        [FriendlyText("地図：効果表示が特大の色")]
        public Color MapEffectAmountColor2 = Color.white;	// 効果表示が特大の色
        [FriendlyText("地図：効果表示が大の色")]
        public Color MapEffectAmountColor3 = Color.white;	// 効果表示が大の色
        [FriendlyText("地図：効果表示が中の色")]
        public Color MapEffectAmountColor4 = Color.white;	// 効果表示が中の色
        [FriendlyText("地図：効果表示が小の色")]
        public Color MapEffectAmountColor5 = Color.white;	// 効果表示が小の色

        /// <summary>
        /// A probability on 0 to 1 but without a Range attribute. The default 0.5 gives even odds
        /// of learning two.
        /// </summary>
        [FriendlyText("地図：必殺技・アビリティの２個修得確率")]
        public float MapDoubleLearningRate = 0.5f;          // 必殺技・アビリティ取得で2個修得できる確率
        
        [FriendlyText("地図：モーシマイデスの大事な物取得確率")]
        public float MapCaveMorshmydeathContractItemRate = 0.5f;// モーシマイデスの大事な物取得確率

        [FriendlyText("UI：UIOpen時のアニメーション秒数")]
        public float UiOpenAnimationDuration = 0.5f;	    // 会話画面や洞窟バトル開始演出で使われているアニメーション時間
        [FriendlyText("UI：UIOpen時のスライド距離")]
        public float UIOpenSlidePixel = 100f;				// 会話画面や洞窟バトル開始演出で使われているスライドの距離
        [FriendlyText("UI：UIOpen時のPunchカーブ")]
        public AnimationCurve WindowOpenPunchCurve = new AnimationCurve(); // 会話画面や洞窟バトル開始演出で使われているPunchカーブ

        [FriendlyText("バトルリザルト：ドラゴン勝利ポーズ時間")]
        public float BattleResultDragonPoseDuration = 2f;	// バトルリザルトでのドラゴンの勝利ポーズ時間
        [FriendlyText("バトルリザルト：みんなでバトル勝利時のBP")]
        public int BattleResultBattlePointWin = 100;		// みんなでバトル勝利時に加算されるバトルポイント
        [FriendlyText("バトルリザルト：みんなでバトル敗北時のBP")]
        public int BattleResultBattlePointLose = 5;			// みんなでバトル敗北時に加算されるバトルポイント

        /// <summary>
        /// Five product gold amounts in rising order. The last pack gives 400000 / 10000 = 40 times
        /// the gold of the first.
        /// </summary>
        [FriendlyText("課金：各商品のゴールド")]
        public int[] PurchaseProductGold = { 10000, 30000, 70000, 150000, 400000 };	// 各商品のゴールド

        [FriendlyText("BlinkCurvePreset：ListItemCursor")]
        public AnimationCurve BlinkCurvePresetListItemCursor = new AnimationCurve();
        [FriendlyText("BlinkCurvePreset：Exclamation")]
        public AnimationCurve BlinkCurvePresetExclamation = new AnimationCurve();

        /// <summary>
        /// The wait is in minutes (default 1), unlike RoundTimeLimit, whose note gives seconds.
        /// </summary>
        [FriendlyText("お宝動画広告の待ち時間（分）")]
        public int TimeTreasureBoxWaitTimeMinutes = 1;// お宝動画広告の待ち時間（分）
        [FriendlyText("お宝動画広告の取得ゴールド")]
        public int TimeTreasureBoxPresntGold = 10000;// お宝動画広告の取得ゴールド

        [FriendlyText("イベント：ケンジャールの確率")]
        public int GrowEventHighDrugRate = 50;     // 良い薬 ケンジャール出現率

        /// <summary>
        /// Integer count-choice arrays. The normal good array puts 0 on its first entry and 33 on
        /// each of the other three. The high-drug good array puts all 100 on its fifth entry, so if
        /// read as weights it always picks that one.
        /// </summary>
        [FriendlyText("イベント：新作の薬良い効果個数確率")]
        public int[] GrowEventNormalDrugGoodEffectRates = { 0, 33, 33, 33 };    // 良い効果 個数決めランダム配列

        [FriendlyText("イベント：新作の薬悪い効果個数確率")]
        public int[] GrowEventNormalDrugBadEffectRates = { 33, 33, 33 };   // 悪い効果 個数決めランダム率

        [FriendlyText("イベント：ケンジャール良い効果個数確率")]
        public int[] GrowEventHighDrugGoodEffectRates = { 0, 0, 0, 0, 100 };    // ケンジャール良い効果 個数決めランダム配列

        [FriendlyText("イベント：ケンジャール悪い効果個数確率")]
        public int[] GrowEventHighDrugBadEffectRates = { 100 };   // ケンジャール悪い効果 個数決めランダム率(採用されない)

        [FriendlyText("イベント：デイリーバトルの対戦可能数")]
        public int DailyBattleCountLimit = 3;      // デイリーバトル回数（１日当たりの対戦可能回数）

        [FriendlyText("イベント：デイリーバトルの再戦必要ゴールド")]
        public int DailyBattleRetryFee = 10000;          // 再戦に必要なゴールド

        /// <summary>
        /// Eight default entries rising from 5 to 100 DP.
        /// </summary>
        [FriendlyText("イベント：デイリーバトル勝利時取得DP")]
        public int[] DailyBattleWinDP = { 5, 10, 15, 20, 30, 40, 60, 100 };        // デイリーバトル勝利時取得DP（ドラゴンポイント）

        [FriendlyText("イベント：アッカがくれるDP")]
        public int AkkaGiveDP = 10;     // アッカがくれるDP

        [FriendlyText("アルバム：お気に入り枠数")]
        public int AlbumFavoLimitNum = 10;     // お気に入り枠数

        /// <summary>
        /// All three key strings are serialized fields, so each value comes from the loaded asset
        /// rather than from this class. By their labels they serve save data, backup data and the
        /// purchase log.
        /// </summary>
        [FriendlyText("SaveData暗号化キー")]
        public string SaveDataCryptoKey = string.Empty; // SaveData暗号化キー

        [FriendlyText("BackupData暗号化キー")]
        public string BackupDataCryptoKey = string.Empty;   // バックアップ用AutoSaveData暗号化キー

        [FriendlyText("PurchaseLog暗号化キー")]
        public string PurchaseLogCryptoKey = string.Empty;  // PurchaseLog暗号化キー

        /// <summary>
        /// Each of the three treasure arrays holds six values in the label's order HP, POW, HIT,
        /// DEF, AVO, SPD, so index 0 is HP. The HP defaults across the three tiers are 5, 10 and
        /// 20.
        /// </summary>
        [FriendlyText("財宝：得意ステータス上昇値（HP,POW,HIT,DEF,AVO,SPD）")]
        public int[] TreasureFavoredStatusRiseValues = { 5, 1, 1, 1, 1, 1 };          // 得意ステータス上昇値（HP,POW,HIT,DEF,AVO,SPD）

        [FriendlyText("財宝：超得意ステータス上昇値（HP,POW,HIT,DEF,AVO,SPD）")]
        public int[] TreasureGiftedGoodStatusRiseValues = { 10, 2, 2, 2, 2, 2 };      // 超得意ステータス上昇値（HP,POW,HIT,DEF,AVO,SPD）

        [FriendlyText("財宝：究極得意ステータス上昇値（HP,POW,HIT,DEF,AVO,SPD）")]
        public int[] TreasureBlessedStatusRiseValues = { 20, 3, 4, 4, 4, 4 };         // 究極得意ステータス上昇値（HP,POW,HIT,DEF,AVO,SPD）

        /// <summary>
        /// Possession cap of 100. The challenge fee is per box, so at the default, 3 boxes cost 3 ×
        /// 10,000 = 30,000 gold.
        /// </summary>
        [FriendlyText("財宝：最大所持数")]
        public int TreasureMaxPossessNum = 100;                 // 財宝最大所持数

        [FriendlyText("財宝：財宝チャレンジ費用（宝箱１個当たり）")]
        public int TreasureLotFee = 10000;                      // 財宝チャレンジ費用（宝箱１個当たり）

        /// <summary>
        /// [singleton instance] 構造問わず
        /// </summary>
        public static VarietyParam instance { get { if (_instance == null) { _instance = ResourceLoader.Load<VarietyParam>("Data/VarietyParam"); } return _instance; } }
        /// <summary>
        /// 内部実体
        /// </summary>
        static VarietyParam _instance = null;
    }
}
