/*
 * Animates a two-layer gauge. SetGuage first tweens the front bar's x scale from the old rate to
 * the new one, and when that tween ends, its completion action starts the same tween on the red
 * bar. Tick must be called every frame to advance both bars. An optional eff image on the front
 * bar pulses with a looping DOTween fade while the front's animated rate is exactly 1, and is
 * stopped and reset otherwise.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace App.Battle
{
    public class RodGuageUICtrl
    {
        /// <summary>
        /// Work is a struct held in fields, so Tick and SetGuage change these fields in place; the
        /// completion closure reaches _redWork through this object.
        /// </summary>
        private Work _frontWork = new Work();
        private Work _redWork = new Work();

        public void Initialize(Transform root)
        {
            Transform front = root.Find("front");
            Transform red = root.Find("red");
            Image effImage = null;
            Transform eff = root.Find("eff");
            if(eff != null)
            {
                effImage = eff.GetComponent<Image>();
            }

            _frontWork._trans = front;
            _redWork._trans = red;
            // Without an eff child, the front bar animates with no effect.
            if(effImage != null)
            {
                effImage.enabled = false;
                _frontWork._effImage = effImage;
            }
        }

        public void Tick(float deltaTime)
        {
            _frontWork.Tick(deltaTime);
            _redWork.Tick(deltaTime);
        }

        public void SetGuage(float newRate, float oldRate)
        {
            _frontWork.SetGuage(newRate, oldRate);
            // Set after SetGuage, so it replaces any pending completion; the red bar starts only
            // once the front bar's tween ends.
            _frontWork._onComplete = delegate () {
                _redWork.SetGuage(newRate, oldRate);
            };
        }

        private struct Work
        {
            public float _newRate;
            public float _oldRate;
            public float _timer;
            public Transform _trans;
            public System.Action _onComplete;
            public Image _effImage;

            public void SetGuage(float newRate, float oldRate)
            {
                _timer = VarietyParam.instance.HPGuageAnimDuration;
                _newRate = newRate;
                _oldRate = oldRate;
            }

            public void Tick(float deltaTime)
            {
                // Does nothing until Initialize has assigned the bar's transform.
                if(_trans == null) { return; }

                if (_timer > 0f)
                {
                    _timer = Mathf.Max(0f, _timer - deltaTime);
                    // Example: with a 0.5 s duration and 0.125 s left, normalized is 0.75, so a
                    // move from 1 to 0.6 gives a scale of 0.7.
                    float normalized = 1f - Mathf.Clamp01(_timer / VarietyParam.instance.HPGuageAnimDuration);
                    float rate = Mathf.Lerp(_oldRate, _newRate, normalized);
                    Vector3 scale = _trans.localScale;
                    scale.x = rate;
                    _trans.localScale = scale;
                    // The completion action runs once, on the tick that brings the timer to zero,
                    // and is then cleared.
                    if(_timer == 0f)
                    {
                        if(_onComplete != null)
                        {
                            _onComplete();
                            _onComplete = null;
                        }
                    }

                    if (_effImage != null)
                    {
                        // The effect changes only while the bar is animating, including the final
                        // tick, so it follows the rate the tween ended on.
                        if (rate == 1)
                        {
                            if (!_effImage.enabled)
                            {
                                _effImage.enabled = true;
                                _effImage.DOKill();
                                // Loops without end, fading to 0 and back over 0.5 s each way,
                                // until a later DOKill stops it.
                                _effImage.DOFade(0, 0.5f).SetLoops(-1, LoopType.Yoyo);
                            }
                        }
                        else
                        {
                            if (_effImage.enabled)
                            {
                                _effImage.enabled = false;
                                _effImage.DOKill();
                                _effImage.color = Color.white;
                            }
                        }
                    }
                }
            }
        }
    }
}
