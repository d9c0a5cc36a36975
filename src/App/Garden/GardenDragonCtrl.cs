/*
 * Owns the one garden dragon. Awake builds a DragonModel on this transform, and Update ticks it
 * every frame. The move methods drive the model's position root with DOTween for the contract,
 * item-use and farewell scenes. Each move first kills any tween still running on that root, so a
 * new move replaces an old one instead of fighting it. The centre is taken once, in Awake, from
 * this object's position, and the item-use layers return the dragon there on close.
 */
using UnityEngine;
using DG.Tweening;
using App.MasterEnum;

namespace App.Garden
{
    public class GardenDragonCtrl : SingletoneMonoBehaviour<GardenDragonCtrl>
    {
        DragonModel _dragonModel;
        public DragonModel dragonModel { get { return _dragonModel; } }

        /// <summary>
        /// All movement acts on this root rather than on this transform, which is why _centerPos
        /// stays valid after moves.
        /// </summary>
        Transform _posRoot;
        Vector3 _centerPos = Vector3.zero;
        /// <summary>
        /// Set in the inspector; StartFlyaway tweens the root toward its position.
        /// </summary>
        [SerializeField] Transform _flyawayTarget;
        /// <summary>
        /// Found in children on the first SetTouchEnable call and cached after that.
        /// </summary>
        TouchRect _touchRect;

        protected override void Awake()
        {
            base.Awake();

            _dragonModel = new DragonModel(transform, DragonModel.Mode.Battle, true);
            _posRoot = _dragonModel.posRootTransform;

            // Read after the model is built; MoveToCenterPos tweens back to this point.
            _centerPos = transform.position;
        }

        protected override void OnSystemReady()
        {
            base.OnSystemReady();
        }

        /// <summary>
        /// The tap action is cleared first, so false leaves no action and true puts in a single one
        /// that plays the race's first voice.
        /// </summary>
        public void SetTouchEnable(bool enable)
        {
            if(_touchRect == null)
            {
                _touchRect = GetComponentInChildren<TouchRect>();
            }

            _touchRect.SetAction(null);

            if (enable)
            {
                _touchRect.SetAction(() =>
                {
                    AudioManager.instance.PlaySE(dragonModel.raceData.voice1);
                });
            }
        }

        public Vector3 GetEffectPlayPos()
        {
            return _posRoot.position + dragonModel.varietyParam.gardenBodyOffset; 
        }

        /// <summary>
        /// Snaps to the position at once with no tween, after stopping any running move.
        /// </summary>
        public void BeginToContract(Vector3 stayPosition)
        {
            _posRoot.DOKill();
            _posRoot.position = stayPosition;
        }

        public void MoveToCenterPos()
        {
            _posRoot.DOKill();
            _posRoot.DOMove(_centerPos, 0.5f);
        }

        public void MoveTo(Vector3 pos)
        {
            _posRoot.DOKill();
            _posRoot.DOMove(pos, 0.5f);
        }

        /// <summary>
        /// Coroutine form of MoveTo: the caller resumes only once the 0.5 second tween has
        /// completed.
        /// </summary>
        public System.Collections.IEnumerator CoMoveTo(Vector3 pos)
        {
            _posRoot.DOKill();
            yield return _posRoot.DOMove(pos, 0.5f).WaitForCompletion();
        }

        /// <summary>
        /// Plays the appear animation, jumps the root by the variety's offset, then eases toward
        /// the flyaway target over duration with InCirc, which starts slow and ends fast.
        /// </summary>
        public void StartFlyaway(float duration)
        {
            _dragonModel.Play(SpriteAnim.AnimationName.Battle_Appear);

            _posRoot.DOKill();
            _posRoot.Translate(_dragonModel.varietyParam.farewellFlyawayOffset);
            _posRoot.DOMove(_flyawayTarget.position, duration).SetEase(Ease.InCirc);

            // Ground-class dragons get the landing effect at their shadow and others get the wing
            // effect; the sound is the same for both.
            if (dragonModel.raceData.klass == DragonClass.Ground)
            {
                EffectManager.instance.Play(Effect.DragonLanding, _dragonModel.shadowTransform.position);
            }
            else
            {
                EffectManager.instance.Play(Effect.GardenDragonFlyawayWing, _dragonModel.shadowTransform.position);
            }

            AudioManager.instance.PlaySE(SoundEffect.DragonLandingWing);
        }

        void Update()
        {
            if (_dragonModel != null)
            {
                _dragonModel.OnUpdate();
            }
        }
    }
}
