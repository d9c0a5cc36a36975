/*
 * Draws a rising, fading trail behind a sprite. SetEnabled creates ten child copies of the sprite
 * on the first enable and staggers their timers, and Update advances every copy each frame. Each
 * copy rises and fades over FadeDuration and restarts while enabled. After it is disabled, a copy
 * hides once its current fade ends.
 */
using UnityEngine;

namespace App.Battle
{
    public class RodBlur : MonoBehaviour
    {
        private const float FadeDuration = 0.75f;   //単位は秒

        private SpriteRenderer _spriteRendere;
        private Work[] _works;

        /// <summary>
        /// One trail copy is a child GameObject of the source sprite's object, drawn one sorting
        /// order below the source so that it appears behind it.
        /// </summary>
        private class Work
        {
            static int ShaderProp_Color = Shader.PropertyToID("_Color");
            private SpriteRenderer _sourceRenderer;
            private Transform _sourceTransform;
            private SpriteRenderer _renderer;
            private Transform _transform;
            private float _timer;
            private float _xOffset;
            public bool enabled;

            public Work(SpriteRenderer sourceRenderer, string name)
            {
                _sourceRenderer = sourceRenderer;
                _sourceTransform = sourceRenderer.transform;
                GameObject go = new GameObject(name, typeof(SpriteRenderer));
                _renderer = go.GetComponent<SpriteRenderer>();
                _renderer.sortingLayerID = _sourceRenderer.sortingLayerID;
                _renderer.sortingOrder = _sourceRenderer.sortingOrder - 1;
                _renderer.sprite = _sourceRenderer.sprite;
                _transform = go.transform;
                _transform.SetParent(_sourceTransform, false);
            }

            public void SetTimer(float timer)
            {
                _timer = timer;
                // The int overload of Random.Range excludes its maximum, so the offset is a whole
                // number from -5 to 4 and the copy sits 0 to 9 units right of the source.
                _xOffset = Random.Range(-5, 5);
            }

            public void Update()
            {
                // The timer is clamped to exactly FadeDuration when a fade ends, so this exact
                // comparison detects a finished fade.
                if(_timer == FadeDuration)
                {
                    //タイマー終了を検出
                    if(!enabled)
                    {
                        //無効なので非表示
                        _renderer.enabled = false;
                        return;
                    }
                    else
                    {
                        //新規にエフェクト開始
                        SetTimer(0);
                    }
                }
                // Example: at a timer of 0.375 s, normalize is 0.5, so the copy sits 30 - 7 = 23
                // units above the source and its alpha is 1 minus SineEaseOut(0.5).
                float normalize = Mathf.Clamp01(_timer / FadeDuration);
                float y = 60f * normalize;
                _transform.position = _sourceTransform.position + new Vector3(5 + _xOffset, y - 7, 0f);
                _renderer.enabled = true;
                // Copying the sprite every frame keeps the trail matching the source's current
                // sprite.
                _renderer.sprite = _sourceRenderer.sprite;
                _renderer.color = new Color(1f, 1f, 1f, 1f - Easings.SineEaseOut(normalize));
                
                _renderer.material.SetColor(ShaderProp_Color, new Color(10f, 5f, 3f, 0.3f));
                _timer += Time.deltaTime;
                if(_timer > FadeDuration)
                {
                    _timer = FadeDuration;
                }
            }
        }

        private void Awake()
        {
            _spriteRendere = GetComponent<SpriteRenderer>();
        }

        public void SetEnabled(bool enable)
        {
            // Copies are created only on the first enable; disabling before that does nothing.
            if(enable && _works == null)
            {
                _works = new Work[10];
                for(int i=0; i<_works.Length; i++)
                {
                    _works[i] = new Work(_spriteRendere, "b" + i);
                }
            }

            if(_works != null)
            {
                // Spreads the start times evenly: with ten copies, diff is 0.075 s, so the copies
                // start at 0, 0.075 and so on up to 0.675 s into the fade.
                float diff = FadeDuration / _works.Length;
                for(int i=0; i<_works.Length; i++)
                {
                    // Disabling also resets the timers, so each copy plays out from its staggered
                    // start before hiding instead of vanishing at once.
                    _works[i].enabled = enable;
                    _works[i].SetTimer(diff * i);
                }
            }
        }

        private void Update()
        {
            if (_works != null)
            {
                for(int i=0; i<_works.Length; i++)
                {
                    _works[i].Update();
                }
            }
        }
    }
}
