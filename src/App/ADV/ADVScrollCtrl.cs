/*
 * Scrolls a background piece leftward each frame, faster as the ADV scene's animationSpeedRate
 * rises, and wraps it to the scene's right-side X once it passes the left-side X.
 */
using UnityEngine;

namespace App.ADV
{
    /// <summary>
    /// ADV背景の制御.
    /// </summary>
    public class ADVScrollCtrl : MonoBehaviour
    {
        [SerializeField] private float _speed = 10.0f;
        [SerializeField] private float _extraSpeedRate = 3.0f;

        private ADVCtrl _advCtrl;

        private void Start()
        {
            _advCtrl = gameObject.GetComponentInParent<ADVCtrl>();
        }
        
        private void Update()
        {
            var adv = SceneSystem.GetCurrent<ADVCtrl>();
            if (adv == null)
            {
                return;
            }

            var newPos = transform.position;
            
            if (newPos.x < _advCtrl.scrollLeftSideX)
            {
                newPos.x = _advCtrl.scrollRightSideX;
            }
            else
            {
                // Velocity is -speed × (1 + extraSpeedRate × rate), e.g. 10 × (1 + 3 × 1) = 40
                // units per second leftward; the frame that wraps does not move.
                newPos.x += (-_speed + -_speed * _extraSpeedRate * adv.animationSpeedRate) * Time.deltaTime;
            }

            transform.position = newPos;
        }
    }
}
