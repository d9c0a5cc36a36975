/*
 * Manages a dragon's three special-skill slots in battle. It builds one Work per slot from the
 * owner's special ids and the buttons under a root, tracks each slot's recast gauge and remaining
 * uses, and chooses which skill becomes active. A button click or, for non-human operators, the AI
 * operator's command only stores a pending work; the next Tick promotes it to active if it is
 * still clickable, usable and fully recharged. While a skill is active, recast progress stops and
 * clicks are refused until UseActive restarts that slot's timer. OnRoundStart rescales recast
 * times from abilities and clears both selections.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using App.MasterData;

namespace App.Battle
{
    public class SpecialCtrl {
        /// <summary>
        /// Fixed slot count: the constructor reads specials[0..2] and children Button_Skill_0..2,
        /// and the AI switch in Tick maps exactly three commands, so all of them assume this value.
        /// </summary>
        private const int SpecialMaxNum = 3;

        private readonly DragonCtrl _owner;
        private readonly Transform _skillButtonsRoot;

        // 技の配列
        private Work[] _works;
        // クリックしたワーク
        private Work _clickedWork;
        // 使用中の技
        private Work _activeWork;

        /// <summary>
        /// Needs owner.dragonData.specials to hold at least SpecialMaxNum ids and the root to have
        /// children named Button_Skill_0 to Button_Skill_2. Buttons stay enabled only for human
        /// operators, and every slot starts with an empty gauge.
        /// </summary>
        public SpecialCtrl(DragonCtrl owner, Transform skillButtonsRoot) {
            _owner = owner;
            _skillButtonsRoot = skillButtonsRoot;
            _works = new Work[SpecialMaxNum];
            for (int index=0; index< SpecialMaxNum; index++)
            {
                _works[index] = new Work(this, _skillButtonsRoot.Find("Button_Skill_" + index), owner.dragonData.specials[index]);
                _works[index].button.enabled = owner.battleOperator.isHuman;
                _works[index].ResetRecastTimer();
            }
        }

        /// <summary>
        /// Null when nothing has been promoted by Tick, and again after UseActive or OnRoundStart.
        /// </summary>
        public App.MasterData.Special activeSpecial
        {
            // 使用中の技
            get
            {
                if (_activeWork == null)
                {
                    return null;
                }
                return _activeWork.special;
            }
        }
        
        /// <summary>
        /// Rescaling runs before the selections are cleared, so a click left over from the previous
        /// round can't carry into the new one.
        /// </summary>
        public void OnRoundStart() {
            // 再使用
            ApplyRecastTimeScalingAbilities();

            _clickedWork = null;
            _activeWork = null;
        }

        private void ApplyRecastTimeScalingAbilities()
        {
            // The two ability values are added onto a base of 1; for example, if they return 0.1
            // and 0.2, scale is 1.3 and a 10 s recast becomes 13 s.
            float scale = 1f + _owner.abilityCtrl.CheckReduceRecastTime() + _owner.enemy.abilityCtrl.CheckExtendEnemyRecastTime();
            Debug.Log("ApplyRecastTimeScalingAbilities: scale:" + scale + ", " + _owner.side);
            ScaleRecastTime(scale);
        }

        private void ScaleRecastTime(float scale)
        {
            for (int i = 0; i < SpecialMaxNum; i++)
            {
                _works[i].ScaleRecastTime(scale);
            }
        }

        public void ResetRecastTimer() {
            for (int i = 0; i < SpecialMaxNum; i++)
            {
                _works[i].ResetRecastTimer();
            }
        }

        /// <summary>
        /// Slots that are empty or out of uses are skipped, so their gauges keep their value; a
        /// rate of 1 or more also plays the ready sound through the recastRate setter.
        /// </summary>
        public void SetRecastRate(float rate)
        {
            for (int index = 0; index < SpecialMaxNum; index++)
            {
                if (!_works[index].usable)
                {
                    continue;
                }

                _works[index].recastRate = rate;
            }
        }

        /// <summary>
        /// The sum is clamped to 0..1; for example, 0.7 plus 0.5 gives 1.0, which fills the gauge
        /// and plays the ready sound, while a negative rate lowers progress but never below 0.
        /// </summary>
        public void AddRecastRate(float rate)
        {
            for (int index = 0; index < SpecialMaxNum; index++)
            {
                if (!_works[index].usable)
                {
                    continue;
                }

                _works[index].recastRate = Mathf.Clamp01(_works[index].recastRate + rate);
            }
        }

        public int GetCastableCount()
        {
            int count = 0;
            for (int i = 0; i < _works.Length; ++i)
            {
                // 発動できるかどうか
                if (IsCastable(i))
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// The index must be 0..2. This checks only uses left and a full gauge; seal, sleep or an
        /// active skill are not considered here.
        /// </summary>
        public bool IsCastable(int index)
        {
            if (_works[index] == null)
            {
                return false;
            }

            //  使用可能か
            if (!_works[index].usable)
            {
                return false;
            }

            //  リキャスト中
            if (_works[index].recastRate < 1.0f)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// When the side can't click, every icon turns gray, including slots whose gauges are full.
        /// </summary>
        public void UpdateIconGrayout()
        {
            bool clickable = IsClickable();

            for (int i = 0; i < SpecialMaxNum; i++)
            {
                _works[i].UpdateIconColor(clickable);
            }
        }

        /// <summary>
        /// The order matters: seal icons are refreshed first, and a seal both drops any pending
        /// click and returns before the slot loop, so gauges don't fill while sealed.
        /// </summary>
        public void Tick(float deltaTime) {

            bool isSeal = _owner.status.IsEnabledEffect(MasterEnum.StatusEffectKind.Seal);
            for (int i = 0; i < SpecialMaxNum; i++)
            {
                _works[i].SetSealImage(isSeal);
            }

            if (isSeal)
            {
                _clickedWork = null;
                return;
            }

            // A click is checked again here because the gauge, remaining uses or clickability may
            // have changed between the click and this Tick.
            if (_clickedWork != null)
            {
                // ボタンが押された
                if (IsClickable() && _clickedWork.usable && _clickedWork.recastRate >= 1.0f)
                {
                    _activeWork = _clickedWork;
                }
                _clickedWork = null;
            }
            else if (!_owner.battleOperator.isHuman && IsClickable())
            {
                // AIのレコメンドから選択する
                switch ((_owner.battleOperator as AIOperator).UpdateInput(deltaTime))
                {
                    case InputCommandType.PushSpecial0: _clickedWork = _works[0]; break;
                    case InputCommandType.PushSpecial1: _clickedWork = _works[1]; break;
                    case InputCommandType.PushSpecial2: _clickedWork = _works[2]; break;
                }
            }

            // This also covers a skill promoted earlier in this same Tick, so no slot gains
            // progress on the frame it is chosen.
            if (_activeWork != null)
            {
                // 技発動中はリキャストのカウントアップを停止
                return;
            }

            for (int i = 0; i < SpecialMaxNum; i++)
            {
                if (!_works[i].usable)
                {
                    continue;
                }
                _works[i].Tick(deltaTime);
            }
        }

        /// <summary>
        /// Restarts the active slot's gauge from zero. The use count is skipped when
        /// CheckNoTimeRecast is true, and clearing _activeWork lets gauges fill and clicks resume.
        /// </summary>
        public void UseActive() {

            if (_activeWork == null)
            {
                return;
            }

            _activeWork.ResetRecastTimer();
                
            // リキャストリセットなら使用回数カウントアップしない（ちゃんと特技性能に書いてる奴）
            if (!_owner.abilityCtrl.CheckNoTimeRecast())
            {
                _activeWork.CountUpUseNum();
            }
            _activeWork = null;
        }

        /// <summary>
        /// クリック可能な場合に true
        /// </summary>
        private bool IsClickable()
        {
            if (_activeWork != null)
            {
                // 技発動中
                return false;
            }

            // The checks run in order: an active skill, a breeder skill or rod burst in progress,
            // and sleep each block clicks. IsActionSpecial then allows clicks even while battle
            // time is stopped.
            if(BattleCtrl.instance.IsAnyBreederSkillProcessing())
            {
                return false;
            }
            if (BattleCtrl.instance.IsAnyRodBurstProcessing())
            {
                return false;
            }

            if (_owner.status.IsEnabledEffect(MasterEnum.StatusEffectKind.Sleep))
            {
                return false;
            }

            // 弱点属性把握、点穴中は有効
            if (_owner.IsActionSpecial())
            {
                return true;
            }

            if (BattleCtrl.instance.TimeProgressStopped)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only records the request; if several clicks land before one Tick, the last accepted one
        /// is used.
        /// </summary>
        private void Click(Work work) {
            if (!IsClickable())
            {
                return;
            }
            _clickedWork = work;
        }

        /// <summary>
        /// Holds one slot's button, images and counters. _countupTimer rises from 0 toward
        /// _recastTime in seconds, and recastRate is their ratio.
        /// </summary>
        private class Work {
            private static readonly Color UsableTextColor = new Color(1,1,1);
            private static readonly Color DontUsableTextColor = new Color(0.5f, 0.5f, 0.5f, 0.5f);

            private readonly SpecialCtrl _ctrl;
            private readonly MasterData.Special _special;
            private readonly Transform _root;
            private readonly UIButton _button;
            private readonly Image _fadeImage;
            private readonly Image _fullImage;
            private readonly Image _frameImage;
            private readonly Image _iconImage;
            private readonly Image _sealImage;
            private readonly Text _usableNumText;
            private readonly SkillButton _skillButton;
            /// <summary>
            /// Seconds of recharge gathered so far; it is held between 0 and _recastTime by Tick
            /// and by the recastRate setter.
            /// </summary>
            private float _countupTimer;
            /// <summary>
            /// Effective recast time: the master value times the latest scale from ScaleRecastTime,
            /// and 0 for an empty slot.
            /// </summary>
            private float _recastTime;
            private int _useCount;

            public int useCount
            {
                get
                {
                    return _useCount;
                }
            }

            /// <summary>
            /// The child objects guage, guage_on, frame, icon, batsu and usableNum must exist under
            /// root, because each one is looked up before the empty-slot check.
            /// </summary>
            public Work(SpecialCtrl ctrl, Transform root, MasterEnum.Special specialID) {

                _ctrl = ctrl;
                _root = root;
                _button = _root.GetComponent<UIButton>();
                _fadeImage = _root.Find("guage").GetComponent<Image>();
                _fullImage = _root.Find("guage_on").GetComponent<Image>();
                _frameImage = _root.Find("frame").GetComponent<Image>();
                _iconImage = _root.Find("icon").GetComponent<Image>();
                _sealImage = _root.Find("batsu").GetComponent<Image>();
                _usableNumText = _root.Find("usableNum").GetComponent<Text>();
                // A None id means the slot is empty. Every member below treats a null _special as
                // "no skill": it is not usable, its rate is 0, and it ignores resets.
                _special = (specialID == MasterEnum.Special.None) ? null : MasterData.Special.Select(specialID);
                _skillButton = _button.GetComponent<SkillButton>();
                _useCount = 0;

                // 特技なし
                if (_special == null)
                {
                    _button.interactable = false;
                    (_button.targetGraphic as Image).sprite = _skillButton.blankSprite;
                    for (int i = 0; i < _root.childCount; ++i)
                    {
                        _root.GetChild(i).gameObject.SetActive(false);
                    }
                } else
                {
                    _button.interactable = true;
                    (_button.targetGraphic as Image).sprite = _skillButton.defaultSprite;
                    for (int i = 0; i < _root.childCount; ++i)
                    {
                        _root.GetChild(i).gameObject.SetActive(true);
                    }
                    _recastTime = _special.recastTime;
                    // The listener is added only for real skills, so an empty slot never reaches
                    // Click.
                    _button.onClickDown.AddListener(OnClickButton);
                    _button.pressSE = UIButton.SoundType.None;

                    UpdateFadeImage();
                    UpdateUsableNumText();

                    var iconName = MasterData.Special.Select(specialID).iconName;
                    if (!string.IsNullOrEmpty(iconName))
                    {
                        _iconImage.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB).GetSprite(iconName);
                    }
                    else
                    {
                        _iconImage.sprite = null;
                    }

                }

                SetSealImage(false);
            }

            public MasterData.Special special
            {
                get
                {
                    return _special;
                }
            }

            public UIButton button
            {
                get
                {
                    return _button;
                }
            }
            /// <summary>
            /// usableNum 0 means no limit; for example, with usableNum 2 the slot stops being
            /// usable once _useCount reaches 2. The debug flag lifts the limit.
            /// </summary>
            public bool usable
            {
                get
                {
                    // 特技なし
                    if (_special == null) 
                    {
                        return false;
                    }

                    // 使用回数リミットなし
                    if (DebugMenu.instance.SpecialUnlimit)
                    {
                        return true;
                    }

                    // 使用回数リミットなし
                    if (_special.usableNum == 0)
                    {
                        return true;
                    }

                    // オーバー
                    if (_useCount >= _special.usableNum)
                    {
                        return false;
                    }

                    return true;
                }
            }

            /// <summary>
            /// A zero recast time counts as ready at once; otherwise, for example, recastTime 8
            /// with 2 s gathered gives 0.25.
            /// </summary>
            public float recastRate {

                get {
                    if (_special == null) 
                    {
                        return 0;
                    }
                    if (DebugMenu.instance.SpecialUnlimit)
                    {
                        return 1;
                    }
                    if (_recastTime == 0)
                    {
                        return 1;
                    }
                    return Mathf.Clamp01(_countupTimer / _recastTime);
                }

                // Ignored for empty slots and zero recast times. A value of 1.5 clamps to 1, fills
                // the timer to _recastTime and plays the ready sound.
                set {
                    if (_special == null) 
                    {
                        return;
                    }
                    if (_recastTime == 0)
                    {
                        return;
                    }

                    var clampRate = Mathf.Clamp01(value);

                    _countupTimer = _recastTime * clampRate;

                    if (clampRate == 1f)
                    {
                        AudioManager.instance.PlaySE(MasterEnum.SoundEffect.SpecialReadyToUse);
                    }
                }
            }

            public void UpdateIconColor(bool clickable)
            {
                _iconImage.color = clickable ? Color.white : Color.gray;
            }

            /// <summary>
            /// The scale is applied to the master recastTime, not to the current value, so
            /// rescaling every round does not compound; Max keeps a negative product at 0.
            /// </summary>
            public void ScaleRecastTime(float scale) {
                _recastTime = _special != null ? Mathf.Max(0, _special.recastTime * scale) : 0;
                UpdateFadeImage();
            }

            public void SetSealImage(bool enable)
            {
                _sealImage.enabled = enable;
            }

            /// <summary>
            /// Example: with recast 5, timer 4.9 and deltaTime 0.2, Min caps the timer at 5, so the
            /// ready sound plays once. Later ticks take the else branch, which also pulls a timer
            /// above a recast time that a rescale has shortened back down to it.
            /// </summary>
            public void Tick(float deltaTime) {

                if (BattleCtrl.instance.TimeProgressStopped)
                {
                    return;
                }

                if (_countupTimer < _recastTime) {
                    _countupTimer = Mathf.Min(_recastTime, _countupTimer + deltaTime);
                    if(Mathf.Approximately(_countupTimer, _recastTime))
                    {
                        AudioManager.instance.PlaySE(MasterEnum.SoundEffect.SpecialReadyToUse);
                    }
                }
                else
                {
                    _countupTimer = _recastTime;
                }

                UpdateFadeImage();
            }

            /// <summary>
            /// Empty slots are skipped, so their gauge stays at rate 0.
            /// </summary>
            public void ResetRecastTimer() {
                if (_special == null) 
                {
                    return;
                }
                _countupTimer = 0;
                UpdateFadeImage();
            }

            /// <summary>
            /// Refreshing the text also recolors it, because that reads usable, which this count
            /// can turn false.
            /// </summary>
            public void CountUpUseNum()
            {
                _useCount += 1;
                UpdateUsableNumText();
            }

            /// <summary>
            /// The decide sound plays even when Click then rejects the press.
            /// </summary>
            private void OnClickButton() {
                AudioManager.instance.PlaySE(MasterEnum.SoundEffect.Decide);

                _ctrl.Click(this);
            }

            /// <summary>
            /// Work is done only when the gauge's y scale differs from the rate, so repeated calls
            /// at a full gauge don't restart the blink tweens. When the gauge is full, the frame
            /// and full images fade in over BattleSpecialButtonBlinkTime1, then loop yoyo toward
            /// BattleSpecialButtonBlinkTime2 over BattleSpecialButtonBlinkTime3. Otherwise both
            /// images are hidden and their tweens are killed without completing.
            /// </summary>
            private void UpdateFadeImage() {

                var scale = _fadeImage.transform.localScale;
                var rate  = recastRate;
                if (scale.y != rate) {
                    _fadeImage.transform.localScale = new Vector3(1, rate, 1);
                    _frameImage.enabled = recastRate == 1f;
                    _fullImage.enabled = recastRate == 1f;
                    if (recastRate == 1f)
                    {
                        var varietyParam = VarietyParam.instance;

                        _frameImage.color = new Color(1, 1, 1, 0);
                        DG.Tweening.Sequence sequence1 = DG.Tweening.DOTween.Sequence();
                        sequence1.Append(_frameImage.DOFade(1, varietyParam.BattleSpecialButtonBlinkTime1));
                        sequence1.Append(_frameImage.DOFade(varietyParam.BattleSpecialButtonBlinkTime2, varietyParam.BattleSpecialButtonBlinkTime3).SetLoops(int.MaxValue, DG.Tweening.LoopType.Yoyo));

                        _fullImage.color = new Color(1, 1, 1, 0);
                        DG.Tweening.Sequence sequence2 = DG.Tweening.DOTween.Sequence();
                        sequence2.Append(_fullImage.DOFade(1, varietyParam.BattleSpecialButtonBlinkTime1));
                        sequence2.Append(_fullImage.DOFade(varietyParam.BattleSpecialButtonBlinkTime2, varietyParam.BattleSpecialButtonBlinkTime3).SetLoops(int.MaxValue, DG.Tweening.LoopType.Yoyo));
                    }
                    else
                    {
                        _frameImage.DOKill(false);
                        _fullImage.DOKill(false);
                    }
                }
            }

            /// <summary>
            /// usableNum 0 shows no text; otherwise it shows remaining over total, for example
            /// usableNum 3 with one use gives "2/3", dimmed once no uses are left.
            /// </summary>
            private void UpdateUsableNumText()
            {
                if (_special == null)
                {
                    return;
                }

                if (_special.usableNum == 0)
                {
                    _usableNumText.text = String.Empty;
                }
                else
                {
                    _usableNumText.text = string.Format("{0}/{1}", _special.usableNum - _useCount, _special.usableNum);
                }

                _usableNumText.color = usable ? UsableTextColor : DontUsableTextColor;
            }
        }
    }
}
