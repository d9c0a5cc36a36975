/*
 * Plays an open or close transition on a UI object by tweening one value between 0 and 1. That
 * value drives CanvasGroup alpha and, depending on MoveType, a slide offset or a curve-driven
 * scale. Open and Close stop any running tween before starting a new one; Open runs from 0 to 1
 * over the full configured duration, and Close from 1 to 0 over half of it. The resting position
 * and scale captured on the first Initialize are the base from which every frame is computed.
 */
using System;
using DG.Tweening;
using UnityEngine;

namespace App
{
    /// <summary>
    /// UIに設置するアニメーター
    /// </summary>
    public class UIAnimator : MonoBehaviour
    {
        /// <summary>
        /// 動き方のタイプを定義する
        /// </summary>
        public enum MoveType
        {
            Slide,
            Punch,
            Fade
        }

        /// <summary>
        /// 移動方向
        /// </summary>
        public enum Direction
        {
            Right,
            Left,
            Up,
            Down
        }

        /// <summary>
        /// 移動パターン
        /// </summary>
        [SerializeField]
        private MoveType _moveType;

        /// <summary>
        /// 移動方向
        /// </summary>
        [SerializeField]
        private Direction _direction;

        /// <summary>
        /// マニュアルコントロールか
        /// </summary>
        [SerializeField]
        private bool _manualControl = false;

        /// <summary>
        /// 座標
        /// </summary>
        private Vector3 _orgPos = Vector3.zero;

        /// <summary>
        /// 拡大率.
        /// </summary>
        private Vector3 _orgScale = Vector3.zero;

        /// <summary>
        /// WindowAnimatorを担当するCanvasGroup
        /// </summary>
        CanvasGroup _canvasGroup;

        /// <summary>
        /// フェードTween
        /// </summary>
        private Tween _fadeTween;

        /// <summary>
        /// 現在のアニメーション間隔
        /// </summary>
        float _currentAnimationDuration;

        /// <summary>
        /// 初期化されているか
        /// </summary>
        private Boolean _initialized = false;

        /// <summary>
        /// マニュアルコントロールフラグ
        /// </summary>
        public bool manualControl { get { return _manualControl; } }

        /// <summary>
        /// アニメーション中かのフラグ
        /// </summary>
        public bool animating {
            get;
            set;
        }

        public float currentAnimationDuration { get { return _currentAnimationDuration; } }

        /// <summary>
        /// 初期化してない場合に初期化する
        /// </summary>
        public void Initialize()
        {
            if (_initialized)
            {
                return;
            }
            // Set first so later calls return at once; the pose read below becomes the fixed base,
            // so the object must be at its resting pose the first time this runs.
            _initialized = true;

            if (_canvasGroup == null)
            {
                _canvasGroup = gameObject.GetOrAddComponent<CanvasGroup>();
            }
            _orgPos = transform.localPosition;
            _orgScale = transform.localScale;
        }

        /// <summary>
        /// 開く
        /// </summary>
        public void Open()
        {
            // An inactive object gets no tween, and animating is left as it was.
            if (!gameObject.activeInHierarchy)
            {
                return;
            }
            Initialize();

            Stop();
            SetUpdate(false, 1);
        }

        /// <summary>
        /// 閉じる
        /// </summary>
        public void Close()
        {
            if (!gameObject.activeInHierarchy)
            {
                return;
            }
            Initialize();

            Stop();
            SetUpdate(true, 0.5f);
        }

        /// <summary>
        /// アニメーションを止める
        /// </summary>
        private void Stop()
        {
            if (_fadeTween != null)
            {
                _fadeTween.Kill();
                _fadeTween = null;
                // animating is cleared only when a tween was actually killed.
                animating = false;
            }
        }

        /// <summary>
        /// アニメーションを動かす
        /// </summary>
        /// <param name="reverse"></param>
        /// <param name="durationRate"></param>
        private void SetUpdate(bool reverse, float durationRate)
        {
            animating = true;
            float startValue = (reverse) ? 1.0f : 0.0f;
            float endValue = (reverse) ? 0.0f : 1.0f;

            // For example, with a configured duration of 0.4, Open lasts 0.4 seconds and Close
            // lasts 0.2 seconds.
            _currentAnimationDuration = VarietyParam.instance.UiOpenAnimationDuration * durationRate;

            // Ease.OutExpo puts most of the change at the start; the tween runs in late update
            // and, as an independent update, ignores Time.timeScale.
            _fadeTween = DOTween.To(TweenFunc, startValue, endValue, _currentAnimationDuration).SetEase(Ease.OutExpo).SetUpdate(UpdateType.Late, true).OnComplete(() =>
            {
                animating = false;
                _fadeTween = null;
            });
        }

        /// <summary>
        /// Receives the eased value at each step; alpha tracks it directly for every MoveType.
        /// </summary>
        void TweenFunc(float v)
        {
            _canvasGroup.alpha = v;

            float slidePixel = VarietyParam.instance.UIOpenSlidePixel;
            switch (_moveType)
            {
                case MoveType.Slide:
                    // The offset shrinks to zero as v reaches 1: with 100 pixels, v = 0.25 places
                    // the object 75 pixels from its original spot in the chosen direction.
                    float delta = slidePixel * (1.0f - v);
                    switch (_direction)
                    {
                        case Direction.Right:
                            transform.localPosition = new Vector3(_orgPos.x + delta, _orgPos.y, _orgPos.z);
                            break;
                        case Direction.Left:
                            transform.localPosition = new Vector3(_orgPos.x - delta, _orgPos.y, _orgPos.z);
                            break;
                        case Direction.Up:
                            transform.localPosition = new Vector3(_orgPos.x, _orgPos.y + delta, _orgPos.z);
                            break;
                        case Direction.Down:
                            transform.localPosition = new Vector3(_orgPos.x, _orgPos.y - delta, _orgPos.z);
                            break;
                    }
                    break;
                case MoveType.Punch:
                    // Scale is the original scale times the curve value at v, applied equally to
                    // all three axes.
                    float punch_ratio = VarietyParam.instance.WindowOpenPunchCurve.Evaluate(v);
                    transform.localScale = new Vector3(_orgScale.x * punch_ratio, _orgScale.y * punch_ratio, _orgScale.z * punch_ratio);
                    break;
                case MoveType.Fade:
                    //  = Fadeの場合は何もやらない
                    break;
            }
        }

    }
}
