/*
 * Holds two sprites for a skill button, a default one and a blank one, set in the inspector and
 * exposed read-only.
 */
using UnityEngine;

namespace App.Battle
{
    public class SkillButton : MonoBehaviour
    {
        [SerializeField]
        private Sprite _defaultSprite;
        [SerializeField]
        private Sprite _blankSprite;

        public Sprite defaultSprite
        {
            get { return _defaultSprite; }
        }
        public Sprite blankSprite
        {
            get { return _blankSprite; }
        }
    }
}
