/*
 * Drives the dragon shown in the ADV scene. Awake builds its DragonModel and finds the sprite
 * renderers under the rider and wing locators, and OnStartScene applies the current dragon's race
 * and starts the fly loop. Each Update, while the ADV scene is current and the animation plays,
 * scales playback speed and swaps the rider and front-wing sprites from the current frame's
 * locators. Awake must run before OnStartScene, Update or GetEffectPlayPos, since all of them go
 * through the fields it fills.
 */
using App.SpriteAnim;
using UnityEngine;
using AppSpriteAnim = App.SpriteAnim;

namespace App.ADV
{
	/// <summary>
	/// ADVのメインドラゴン.
	/// </summary>
    public class ADVDragonCtrl : SingletoneMonoBehaviour<ADVDragonCtrl>
    {
        /// <summary>
        /// Created in Awake in ADV mode; every other member goes through its sprite controller,
        /// root transform or variety parameters.
        /// </summary>
        private DragonModel _dragonModel;

        /// ドラゴン上の人物のスプライト名 {SEX}_PLAYCHARA_SPA_{PARAM}
        [SerializeField] private Transform _rideLocator;
        private SpriteRenderer _charaSpriteRenderer;
        private Transform _charaSpriteTransform;

        [SerializeField] private Transform _wingLocator;
        private SpriteRenderer _wingSpriteRenderer;
        private Transform _wingSpriteTransform;

        private MasterEnum.DragonRace _race;

        private Transform _posRoot;

        public MasterEnum.DragonRace race { get { return _race; } }

        /// <summary>
        /// UnityのTransformを意識しない絶対座標パーティクルなどを置くための座標を取得
        /// </summary>
        public Vector3 GetEffectPlayPos()
        {
            // World position of the model's root plus the ADV body offset from its variety
            // parameters; UIADV_Default plays item-use effects at this point.
            return _posRoot.position + _dragonModel.varietyParam.advBodyOffset;
        }

        protected override void Awake()
        {
            base.Awake();

            _dragonModel = new DragonModel(transform, DragonModel.Mode.ADV, true);
            _posRoot = _dragonModel.posRootTransform;

            // Each locator needs a SpriteRenderer on itself or a child, or the next line fails;
            // renderers and transforms are cached so Update only changes sprites and local
            // offsets.
            _charaSpriteRenderer = _rideLocator.GetComponentInChildren<SpriteRenderer>();
            _charaSpriteTransform = _charaSpriteRenderer.transform;

            _wingSpriteRenderer = _wingLocator.GetComponentInChildren<SpriteRenderer>();
            _wingSpriteTransform = _wingSpriteRenderer.transform;
        }

        public void OnStartScene()
        {
            // The race is cached because Update needs it to build the wing sprite name and pick
            // that race's dragon atlas.
            _race = GameData.current.currentDragon.race;
            _dragonModel.ChangeRace(_race, 0);

            _dragonModel.spriteCtrl.Play(AnimationName.ADV_Fly, 1.0f);
            _dragonModel.spriteCtrl.playSpeed = 1.0f;

            // 初期状態ではスプライトなし
            _charaSpriteRenderer.sprite = null;
            // Both stay empty until a frame's locator carries a nonzero _param1 that names an
            // existing sprite.
            _wingSpriteRenderer.sprite = null;
        }

        private void Update()
        {
            // Nothing runs until the inherited _systemReady flag is set, or while the current
            // scene is not an ADVCtrl, since the speed rate is read from that scene.
            if (!_systemReady)
            {
                return;
            }

            var advSceneCtrl = SceneSystem.GetCurrent<ADVCtrl>();
            if (advSceneCtrl == null)
            {
                return;
            }

            var sex = GameData.current.breederData.sex;

            // 再生状態であれば
            if (_dragonModel.spriteCtrl.IsPlaying())
            {
                // Speed is 1 plus the scene's animationSpeedRate, so a rate of 0 plays at normal
                // speed and a rate of 2 at triple speed.
                _dragonModel.spriteCtrl.playSpeed = Mathf.Max(1.0f + advSceneCtrl.animationSpeedRate);

                // 人物
                if (_dragonModel.spriteCtrl.GetCurrentFrameLocator(SpriteData.LocatorID.RideChara, out SpriteData.Locator charaLocator))
                {
                    // A _param1 of 0 keeps the previous rider sprite; a nonzero value picks a
                    // sprite by breeder sex and that value, and a name missing from the Character
                    // atlas also leaves the sprite unchanged.
                    if (charaLocator._param1 != 0)
                    {
                        string imageName = AppPath.Filename_PlayerCharaSPA(sex, charaLocator._param1);
                        var sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Character).GetSprite(imageName);
                        if (sprite != null)
                        {
                            // Locator offsets are in pixels and are scaled by the animation's
                            // units per pixel; the sprite itself is lifted by half its height,
                            // e.g. 64 px at 0.01 units per pixel lifts it 0.32.
                            _rideLocator.localPosition = new Vector3(charaLocator._offset.x, charaLocator._offset.y, 0.0f) * _dragonModel.spriteCtrl.currentUnitPerPixel;
                            _charaSpriteRenderer.sprite = sprite;
                            _charaSpriteTransform.localPosition = new Vector3(0.0f, sprite.rect.height * 0.5f * sprite.GetUnitPerPixel(), 0.0f);
                        }
                    }
                }
                
                // 羽
                if (_dragonModel.spriteCtrl.GetCurrentFrameLocator(SpriteData.LocatorID.FrontWing, out SpriteData.Locator wingLocator))
                {
                    if (wingLocator._param1 != 0)
                    {
                        int raceIndex = (int)_race;
                        // For example, race index 3 and _param1 7 give "drg_0003_07", which is
                        // looked up in that race's dragon atlas.
                        string imageName = string.Format("{0}_{1:D4}_{2:D2}", "drg", raceIndex, wingLocator._param1);
                        var sprite = SingletoneMonoBehaviour<SpriteManager>.instance.GetOrLoadDragonAtlas(raceIndex).GetSprite(imageName);
                        if (sprite != null)
                        {
                            // Placed the same way as the rider: pixel offset times units per
                            // pixel, then the sprite lifted half its height.
                            _wingLocator.localPosition = new Vector3(wingLocator._offset.x, wingLocator._offset.y, 0.0f) * _dragonModel.spriteCtrl.currentUnitPerPixel;
                            _wingSpriteRenderer.sprite = sprite;
                            _wingSpriteTransform.localPosition = new Vector3(0.0f, sprite.rect.height * 0.5f * sprite.GetUnitPerPixel(), 0.0f);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// アニメーションを最初から再生する.
        /// </summary>
        public void ReplayAnimation()
        {
            _dragonModel.spriteCtrl.ReplayFromHead();
        }

        private void OnDrawGizmos()
        {
            // Only in play mode, because _posRoot and _dragonModel are set in Awake; the 50-unit
            // wire sphere marks where effects are placed.
            if (Application.isPlaying)
            {
                Gizmos.DrawWireSphere(GetEffectPlayPos(), 50.0f);
            }
        }
    }
}
