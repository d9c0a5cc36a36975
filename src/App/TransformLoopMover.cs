/*
 * Scrolls this transform leftward each frame, snapping it to the right marker's x once it passes
 * the left marker.
 */
using UnityEngine;

namespace App
{
    public class TransformLoopMover : MonoBehaviour
	{
        [SerializeField]
        Transform _leftSideTransform;
        [SerializeField]
        Transform _rightSideTransform;

        [SerializeField]
        float _speed = 10;
        [SerializeField]
        float _extraSpeedRate = 3.0f;

        void Update()
        {
            var pos = this.transform.position;

            if(pos.x < _leftSideTransform.position.x)
            {
                pos.x = _rightSideTransform.position.x;
            }
            else
            {
                // Effective speed is speed times (1 + extraSpeedRate): with the defaults 10 and 3,
                // that is 40 units per second leftward.
                pos.x += (-_speed + -_speed * _extraSpeedRate) * Time.deltaTime;
            }

            this.transform.position = pos;
        }
    }
}
