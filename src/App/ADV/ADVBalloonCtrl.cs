/*
 * Drives one tappable balloon in the ADV scene. Initialize places it and picks its sprite and tap
 * radius. Update then runs a state machine: the balloon falls a random distance, bobs in place,
 * and after a burst rises past its start height, when ADVCtrl is asked to destroy it. A tap
 * arrives through the static LeanTouch event. A hit sets the shared ADVCtrl.nowBombingBalloon flag
 * and starts ADVCtrl.CoBalloonBroken on this balloon. Both branches of CoBomb clear that flag: one
 * pays out and sends the balloon away, the other restores its previous state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using DG.Tweening;
using App.ADV;
using App;
using App.MasterEnum;
using App.SpriteAnim;

namespace App.ADV
{
    public class ADVBalloonCtrl : MonoBehaviour
    {
        /// <summary>
        /// The first member is the default value, so a newly added balloon starts in FallingDown.
        /// </summary>
        enum Status
        {
            FallingDown,    // 降りていく中
            Stay,           // 停滞中
            Bomb,           // タップし破裂中
            FlyingAway,     // 飛び立っている
        }

        int _balloonDataIndex;
        public int balloonDataIndex { get { return _balloonDataIndex; } }

        ADVCtrl.BalloonUI _ui;
        int _spawnPosIndex = -1;
        public int spawnPosIndex { get { return _spawnPosIndex; } }

        SpriteCtrl _spriteCtrl;
        Vector3 _initialPos;
        float _falloutDist;
        /// <summary>
        /// Downward distance from _initialPos; Update adds velocity times delta time to it and
        /// places the balloon that far below _initialPos.
        /// </summary>
        float _initialPosDist;
        float _cosTime;

        Status _status;
        Status _tapedStatus;
        float _velocity;

        Transform _tapTargetTrans;
        float _tapRadius;
        private void Awake()
        {
            _spriteCtrl = GetComponentInChildren<SpriteCtrl>();
            _tapTargetTrans = _spriteCtrl.transform;
        }
        public void Initialize(int balloonDataIndex,bool rare,Vector3 pos,int posIndex, ADVCtrl.BalloonUI ui)
        {
            _balloonDataIndex = balloonDataIndex;
            _ui = ui;
            _ui.SetActive(false);

            string path = AppPath.LoadPath_CharaSPA(AppPath.Filename_NPCSPA(rare ? 701 : 601));
            var data = ResourceLoader.Load<SpriteData>(path);
            _spriteCtrl.SetData(data);
            _spriteCtrl.Play(AnimationName.Battle_Idle);

            // Random.Range with ints excludes the upper bound, so an x left of -300 is replaced by
            // a value from -280 to 499.
            if (pos.x < -300f) pos.x = -300 + UnityEngine.Random.Range(20, 800);
            transform.position = pos;
            _initialPos = pos;
            _falloutDist = Random.Range(VarietyParam.instance.ADVBalloonFalloutDistMin, VarietyParam.instance.ADVBalloonFalloutDistMax);
            _spawnPosIndex = posIndex;
            // Seeding the phase anywhere in 0 to π gives each balloon its own point on the speed
            // and bobbing curves.
            _cosTime = Random.Range(0f, Mathf.PI);
            _tapRadius = rare ? VarietyParam.instance.ADVBalloonTapRadiusR: VarietyParam.instance.ADVBalloonTapRadiusN;
        }

        private void Update()
        {
            switch (_status)
            {
                case Status.FallingDown:
                    if (_initialPosDist < _falloutDist)
                    {
                        _cosTime += Time.unscaledDeltaTime;
                        float speed = VarietyParam.instance.ADVBalloonFalloutSpeed;
                        // Speed swings between 0.25 and 1.75 times the configured value and never
                        // drops below zero, so the balloon keeps descending; speed 100 gives 25 to
                        // 175 units per second.
                        _velocity = Mathf.Cos(_cosTime * 3f) * speed * 0.75f + speed;

                        // The phase advances in unscaled time while distance uses scaled delta
                        // time, so at timeScale 0 the curve keeps turning but the balloon stays
                        // put.
                        _initialPosDist += _velocity * Time.deltaTime;
                        transform.position = _initialPos + Vector3.down * _initialPosDist;
                    }
                    else
                    {
                        _status = Status.Stay;
                    }
                    break;
                case Status.Stay:
                    _cosTime += Time.unscaledDeltaTime;
                    // Integrating a cosine velocity gives a sine offset, so the balloon bobs
                    // around its resting point with an amplitude equal to ADVBalloonFloatRange.
                    _velocity = Mathf.Cos(_cosTime) * VarietyParam.instance.ADVBalloonFloatRange;

                    _initialPosDist += _velocity * Time.deltaTime;
                    transform.position = _initialPos + Vector3.down * _initialPosDist;
                    break;
                case Status.Bomb:
                    break;
                case Status.FlyingAway:
                    _velocity = VarietyParam.instance.ADVBalloonFlyAwaySpeed;
                    transform.position += Vector3.up * _velocity * Time.deltaTime;
                    if (transform.position.y > _initialPos.y)
                    {
                        _ui.SetActive(false);
                        SceneSystem.GetCurrent<ADVCtrl>().DestroyBalloon(this);
                    }
                    break;
            }
        }

        private void OnEnable()
        {
            // The tap event is static, so every enabled balloon sees every tap and filters it
            // itself; removing the handler in OnDisable keeps disabled or destroyed balloons from
            // being called.
            Lean.Touch.LeanTouch.OnFingerTap += OnFingerTap;
        }

        private void OnDisable()
        {
            Lean.Touch.LeanTouch.OnFingerTap -= OnFingerTap;
        }

        /// <summary>
        /// タップイベント。タップされたらタップ位置との距離を取り、指定距離内なら反応させる。
        /// </summary>
        /// <param name="finger">Finger.</param>

        void OnFingerTap(Lean.Touch.LeanFinger finger)
        {
            var cur = SceneSystem.GetCurrent<ADVCtrl>();
            if (cur == null) return;

            if (_status != Status.FallingDown && _status != Status.Stay) return;
            // The flag lives on ADVCtrl, so while one balloon is being resolved no other balloon
            // accepts a tap.
            if (cur.nowBombingBalloon) return;
            if (cur.nowTimeAdvanceSequence) return;


            Vector3 from = _tapTargetTrans.position;
            Vector3 to = Camera.main.ScreenToWorldPoint(finger.ScreenPosition);
            from.z = 0f;
            to.z = 0f;

            float sqrDist = (to - from).sqrMagnitude;
            // Squared distances avoid a square root: radius 50 gives 2500, and a tap offset by
            // (30, 40) yields 900 + 1600 = 2500, which is not greater, so it counts as a hit.
            if (sqrDist > _tapRadius * _tapRadius) return;

            Debug.Log("Tap Balloon! " + balloonDataIndex);
            cur.nowBombingBalloon = true;

            _tapedStatus = _status;
            _status = Status.Bomb;

            StartCoroutine(cur.CoBalloonBroken(this));
        }

        public System.Collections.IEnumerator CoBomb(bool gaveMoney)
        {
            PlayerPrefs.SetString("BombBalltime", System.DateTime.Now.ToString());
            var advCtrl = SceneSystem.GetCurrent<ADVCtrl>();
            if (advCtrl == null) yield break;

            if (gaveMoney)
            {
                SingletoneMonoBehaviour<EffectManager>.instance.Play(Effect.ADVBreakBalloon, _tapTargetTrans.position);
                SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(SoundEffect.ADVBalloonBurst);

                // 所持金をもらう
                var balloonData = advCtrl.destData._balloons[balloonDataIndex];
                balloonData.broken = true;

                _ui.SetActive(true);
                _ui._text.text = Utility.MoneyFormatString(balloonData.prize);
                _ui._root.transform.position = _tapTargetTrans.position;
                // The fade below ends at alpha 0, so both are reset to 1 before the prize is
                // shown.
                _ui._text.color = _ui._text.color.SetAlpha(1);
                _ui._icon.color = _ui._icon.color.SetAlpha(1);
                var seq = DOTween.Sequence();
                seq.AppendInterval(VarietyParam.instance.ADVBalloonMoneyTextDuration);
                seq.Append(_ui._text.DOFade(0, 0.3f));
                seq.Join(_ui._icon.DOFade(0, 0.3f));

                _spriteCtrl.Play(AnimationName.Battle_Damage);
                yield return new WaitWhile(() => _spriteCtrl.IsPlaying());

                _spriteCtrl.Play(AnimationName.Battle_Dead);
                // From here Update lifts the balloon and has it destroyed once it is above its
                // start height.
                _status = Status.FlyingAway;

                GameData.current.recordData.balloonTapNum++;
                GameData.current.medalData.CheckAchieve(Medal.Medal_BalloonTap100, () => GameData.current.recordData.balloonTapNum >= 100);
            }
            else
            {
                _status = _tapedStatus;
            }

            advCtrl.nowBombingBalloon = false;
        }

        /// <summary>
        /// タップ判定領域の可視化
        /// </summary>
        private void OnDrawGizmos()
        {
            if (_tapTargetTrans == null) return;
            Gizmos.DrawWireSphere(_tapTargetTrans.position, _tapRadius);
        }

    }

}
