/*
 * Drives one side's battle status HUD: HP and rod gauges, a row of status-effect icons and a set
 * of pop-up effect texts. Start caches the icon Images and their layout positions, preloads each
 * effect's icon sprites from the BattleB atlas, and builds one text slot per StatusEffect child,
 * so it must run before SetDisplay, AddDisplayStatusEffectText or Tick. SetDisplay adds, relevels,
 * blinks or removes icons, drawing Images from a pool and keeping shown icons packed into the
 * first layout positions. AddDisplayStatusEffectText only queues a kind; Tick hands queued kinds
 * to free text slots and advances both gauges.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using App;
using App.MasterEnum;
using App.MasterData;
using StatusEffectKind = App.MasterEnum.StatusEffectKind;
using BuffST = App.MasterEnum.BuffST;

namespace App.Battle
{
    public class StatusUICtrl : MonoBehaviour
    {
        /// <summary>
        /// Column count of the sprite table; per-level lookups use level - 1 as the column, so
        /// levels 1 and 2 fit.
        /// </summary>
        private const int StatusEffectIconLevelMax = 2;

        /// <summary>
        /// Pool of the icon Images found under Status, handed out by SetDisplay when an effect is
        /// shown and returned when it is removed.
        /// </summary>
        private UsableObjectRepository<Image> _statusEffectImages = null;

        /// <summary>
        /// Layout positions captured from the icons at start, indexed by display order rather than
        /// by Image, so the n-th shown effect sits at the n-th original icon's position.
        /// </summary>
        private Vector3[] _statusEffectImagePositions = null;

        /// <summary>
        /// Sprites indexed by [effect kind, level - 1]; kinds without per-level icons use column 0.
        /// </summary>
        private Sprite[,] _statusEffectSprites = null;

        private bool[] _existsStatusEffectIconPerLevel = null;

        private TextDisplaySlot[] _textDisplaySlots = null;

        /// <summary>
        /// Pending text kinds, one entry per text slot, where None marks an empty entry; filled by
        /// AddDisplayStatusEffectText and drained by Tick.
        /// </summary>
        private StatusEffectKind[] _displayTextKindBuffer = null;

        /// <summary>
        /// Currently shown effects in display order; the list index is also the layout position
        /// index.
        /// </summary>
        private List<EnableStatus> _enableStatusList = new List<EnableStatus>();

        private HPGuageUICtrl _hpGuageUICtrl = new HPGuageUICtrl();

        private RodGuageUICtrl _rodGuageUICtrl = new RodGuageUICtrl();

        private void Start()
        {
            _hpGuageUICtrl.Initialize(transform.Find("Guages/HPGuage"));

            _rodGuageUICtrl.Initialize(transform.Find("Guages/RodGuage"));

            var statusTransform = transform.Find("Status");

            // Sorting by sibling index ties both the pool order and the layout order to the
            // hierarchy order; inactive children are included.
            var statusIconImages = statusTransform.GetComponentsInChildren<Image>(true)
                .OrderBy(x => x.transform.GetSiblingIndex()).ToArray();

            _statusEffectImagePositions = new Vector3[statusIconImages.Length];

            for (int i = 0; i < statusIconImages.Length; ++i)
            {
                var icon = statusIconImages[i];
                // Icons start hidden; SetDisplay enables them as they are drawn from the pool.
                icon.enabled = false;
                _statusEffectImagePositions[i] = icon.transform.localPosition;
            }
            
            _statusEffectImages = new UsableObjectRepository<Image>(statusIconImages);

            // ENUM_MAX matches the loop below, which casts each index to a StatusEffectKind; the second
            // dimension caps per-level sprites at StatusEffectIconLevelMax.
            _statusEffectSprites = new Sprite[(int)StatusEffectKind.ENUM_MAX, StatusEffectIconLevelMax];

            _existsStatusEffectIconPerLevel = new bool[(int)StatusEffectKind.ENUM_MAX];

            var atlas = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.BattleB);

            for (int i = 0; i < (int)StatusEffectKind.ENUM_MAX; ++i)
            {
                var effectKind = (StatusEffectKind)i;

                // Kinds without a BuffST load one sprite; kinds with one load maxLevel sprites.
                var levelMaxNum = 1;

                var statusEffectKind = MasterData.StatusEffectKind.Select(effectKind);
                var buffST = statusEffectKind.buffST;

                if(buffST != BuffST.None)
                {
                    levelMaxNum = MasterData.BuffST.Select(buffST).maxLevel;
                }

                for (int j = 0; j < levelMaxNum; ++j)
                {
                    // Names are the master icon name plus a two-digit 1-based level, e.g. j = 0
                    // gives iconName_01 and j = 1 gives iconName_02.
                    var spriteName = string.Format("{0}_{1:D2}", statusEffectKind.iconName, j+1);

                    _statusEffectSprites[i, j] = atlas.GetSprite(spriteName);
                }

                _existsStatusEffectIconPerLevel[i] = statusEffectKind.existsIconPerLv; 
            }


            var statusEffectTextTransform = transform.Find("StatusEffect");

            var textDisplaySlots = new List<TextDisplaySlot>();

            // Slots are looked up by the names item_0, item_1, ... up to childCount - 1, so the
            // children must follow that naming for every index.
            for (int i = 0; i < statusEffectTextTransform.childCount; i++)
            {
                var slotName = string.Format("item_{0}", i);

                var currentSlotTrans = statusEffectTextTransform.Find(slotName);

                var dispaySlot = new TextDisplaySlot(currentSlotTrans);

                textDisplaySlots.Add(dispaySlot);
            }
            _textDisplaySlots = textDisplaySlots.ToArray();

            // Sized to the slot count, so at most one kind per slot can be queued between Ticks.
            _displayTextKindBuffer = new StatusEffectKind[_textDisplaySlots.Length];
            for (int i = 0; i < _displayTextKindBuffer.Length; ++i)
            {
                _displayTextKindBuffer[i] = StatusEffectKind.None;
            }
        }

        public void Tick(float deltaTime)
        {
            _hpGuageUICtrl.Tick(deltaTime);

            _rodGuageUICtrl.Tick(deltaTime);

            // iconIndex is not reset per queued kind, so each kind searches only slots from where
            // the previous one stopped; a kind that finds no free slot is still cleared below and
            // so dropped.
            int iconIndex = 0;
            for(int i=0; i < _displayTextKindBuffer.Length; i++)
            {
                if (_displayTextKindBuffer[i] == StatusEffectKind.None)
                {
                    continue;
                }
                for(;iconIndex < _textDisplaySlots.Length;iconIndex++)
                {
                    if (_textDisplaySlots[iconIndex].appeared)
                    {
                        continue;
                    }
                    // Starts are staggered by buffer position, e.g. the entry at i = 2 waits 2 ×
                    // StatusEffectTextDelay before its sound and fade-in.
                    _textDisplaySlots[iconIndex].
                        Appear(_displayTextKindBuffer[i], VarietyParam.instance.StatusEffectTextDelay * i);
                    break;
                }
                _displayTextKindBuffer[i] = StatusEffectKind.None;
            }
        }

        public void SetHPGuage(float newHP, float oldHP, float maxHP)
        {
            // Both rates are fractions of maxHP, e.g. new 30, old 50, max 100 give 0.3 for the
            // main gauge and 0.5 for the trailing red gauge.
            float guageRate = newHP / maxHP;
            float redGuageRate = oldHP / maxHP;

            _hpGuageUICtrl.SetGuage(guageRate, redGuageRate);
        }

        //ギャーーーってなって白くするのは、ヒットタイマーが残りわずかになったタイミングということです。
        //なので、赤ゲージの動きは、そっちで揃えた方が器用かなと。
        public void OnRunOutHitTimer()
        {
            _hpGuageUICtrl.BeginMoveRedGuage(true);
        }

        public void SetRodGuage(float newRate, float oldRate)
        {
            _rodGuageUICtrl.SetGuage(newRate, oldRate);

        }

        public void SetDisplay(StatusEffectKind kind, bool display, int level, float remainTime)
        {
            // Set whenever an icon is added or removed, so the shown icons are repacked into the
            // layout positions at the end.
            var iconArrayChanged = false;

            if (display)
            {
                var index = GetIndexOfEnableStatus(kind);

                if (index < 0)
                {
                    Debug.LogFormat("Display StatusEffect. {0}, Lv.{1}", kind, level);

                    // With the pool empty the effect is only logged; a later call with display
                    // true tries again.
                    if (_statusEffectImages.unusedNum > 0)
                    {
                        EnableStatus newStatus = new EnableStatus();
                        newStatus._kind = kind;
                        newStatus._level = level;

                        var image = _statusEffectImages.Use();
                        image.enabled = true;
                        newStatus._image = image;
                        
                        //レベルごとにアイコンが違うものは、引数で指定されたレベルのアイコンを使用する
                        if(_existsStatusEffectIconPerLevel[(int)kind])
                        {
                            // Column is level - 1, e.g. level 2 reads column 1, so level must be
                            // at least 1 here.
                            newStatus._image.sprite = _statusEffectSprites[(int)kind, level - 1]; 
                        }
                        else
                        {
                            newStatus._image.sprite = _statusEffectSprites[(int)kind, 0];
                        }

                        // The new entry is appended next, so its position index is the list count
                        // before Add.
                        newStatus._image.transform.localPosition = _statusEffectImagePositions[_enableStatusList.Count];

                        newStatus.Appear();

                        _enableStatusList.Add(newStatus);

                        iconArrayChanged = true;
                    }
                    else
                    {
                        Debug.LogWarningFormat("StatusEffect cannot set, cause _statusEffectImages not enought. len:{0}", _statusEffectImages.usedNum);
                    }
                }

                // Only an effect that was already shown reaches here; a newly added icon is not
                // checked for blinking until the next call for its kind.
                if(index >= 0)
                {
                    //レベルごとに表示が異なるものの場合、レベルが異なれば、アイコンを設定する
                    if (_enableStatusList[index]._level != level)
                    {
                        Debug.LogFormat("Display Diffrent Level StatusEffect. {0}, Lv.{1}", kind, level);

                        if (_existsStatusEffectIconPerLevel[(int)kind])
                        {
                            _enableStatusList[index]._image.sprite = 
                                _statusEffectSprites[(int)kind, level - 1];
                        }
                        else
                        {
                            _enableStatusList[index]._image.sprite =
                                _statusEffectSprites[(int)kind, 0];
                        }
                        _enableStatusList[index]._level = level;
                        _enableStatusList[index].Appear();
                    }

                    // Blinking follows the remainTime passed on each call, so callers keep calling
                    // with display true for the blink to start or stop.
                    if(remainTime < VarietyParam.instance.StatusEffectIconBlinkRemainTime)
                    {
                        _enableStatusList[index].StartBlink();
                    }
                    else
                    {
                        _enableStatusList[index].StopBlink();
                    }
                }
            }
            else
            {
                var index = GetIndexOfEnableStatus(kind);

                if(index >= 0)
                {
                    Debug.LogFormat("Remove StatusEffect. {0}, Lv.{1}", kind, level);

                    var enableStatus = _enableStatusList[index];

                    // The Image goes back to the pool before Disappear starts its fade-out, so a
                    // later SetDisplay can take it again and Appear restarts its tweens.
                    enableStatus._image.sprite = null;
                    enableStatus._image.enabled = false;

                    _statusEffectImages.Unuse(enableStatus._image);

                    enableStatus.Disappear();

                    _enableStatusList.RemoveAt(index);

                    iconArrayChanged = true;
                }
            }

            if (iconArrayChanged)
            {
                // Reassigns each shown icon to the position of its list index, e.g. removing the
                // second of three icons moves the third into the second position.
                for (int i = 0; i < _enableStatusList.Count; i++)
                {
                    _enableStatusList[i]._image.transform.localPosition = _statusEffectImagePositions[i];
                }
            }
        }

        public void AddDisplayStatusEffectText(StatusEffectKind kind)
        {
            int index = 0;
            // Takes the first None entry; if none is free the loop ends with index at the buffer
            // length, which equals the slot count, and the kind is not queued.
            for(;index < _displayTextKindBuffer.Length; index++)
            {
                if (_displayTextKindBuffer[index] != StatusEffectKind.None)
                {
                    continue;
                }

                _displayTextKindBuffer[index] = kind;
                break;
            }
            if(index == _textDisplaySlots.Length)
            {
                Debug.LogWarningFormat("ステータス効果のテキスト表示スロットが足りません。 " +
                    "効果:{0} の表示がSKIPされました", kind);
            }
        }

        /// <summary>
        /// Linear scan by kind; a kind appears at most once in the list because SetDisplay only
        /// adds a kind it did not find.
        /// </summary>
        private bool ContainEnableStatus(StatusEffectKind kind)
        {
            return GetIndexOfEnableStatus(kind) >= 0;
        }
        private int GetIndexOfEnableStatus(StatusEffectKind kind)
        {
            for(int i = 0; i < _enableStatusList.Count; i++)
            {
                if(_enableStatusList[i]._kind == kind)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// One shown status icon: its kind, current level, pooled Image and blink tween, plus the
        /// fade and scale animations used to show, hide and blink it.
        /// </summary>
        private class EnableStatus
        {
            public StatusEffectKind _kind;
            public Image _image;
            public int _level;
            private Tween _blinkTween;

            /// <summary>
            /// Kills running fade and punch tweens and the blink, then fades alpha from 0 to 1 and
            /// plays a scale punch from unit scale, so calling it again on a level change restarts
            /// the effect from the start.
            /// </summary>
            public void Appear()
            {
                _image.enabled = true;

                DOTween.Kill(_image);
                DOTween.Kill(_image.transform);

                StopBlink();

                _image.color = new Color(1, 1, 1, 0);
                _image.DOFade(1, VarietyParam.instance.StatusEffectIconFadeInDuration);

                _image.transform.localScale = Vector3.one;
                _image.transform.DOPunchScale(Vector3.one * 0.4f, 0.5f, 10);
            }

            /// <summary>
            /// After killing running tweens and the blink, resets scale and fades alpha from 1 to
            /// 0.
            /// </summary>
            public void Disappear()
            {
                DOTween.Kill(_image);
                DOTween.Kill(_image.transform);

                StopBlink();

                _image.color = new Color(1, 1, 1, 1);
                _image.DOFade(0, VarietyParam.instance.StatusEffectIconFadeOutDuration);

                _image.transform.localScale = Vector3.one;
            }

            /// <summary>
            /// Does nothing while a blink tween exists; otherwise kills the fade-in and loops alpha
            /// between 1 and 0 every 0.4 s, yoyo, with no end until StopBlink.
            /// </summary>
            public void StartBlink()
            {
                if(_blinkTween != null)
                {
                    return;
                }

                DOTween.Kill(_image);

                _image.color = new Color(1, 1, 1, 1);
                _blinkTween = _image.DOFade(0, 0.4f).SetLoops(-1, LoopType.Yoyo).
                    SetEase(Ease.InCirc);

            }

            /// <summary>
            /// Restores full alpha after killing the loop so the icon is not left partly faded.
            /// </summary>
            public void StopBlink()
            {
                if(_blinkTween == null)
                {
                    return;
                }

                _blinkTween.Kill();
                _blinkTween = null;

                _image.color = new Color(1, 1, 1, 1);
            }


        }

        /// <summary>
        /// One pop-up text line: Appear runs a delayed fade-in with a buff or debuff sound, whose
        /// completion chains Disappear (a hold, then a fade-out), whose completion chains Hide to
        /// free the slot.
        /// </summary>
        private class TextDisplaySlot
        {
            private Text _text;
            private Outline _outline;

            private bool _positive;
            /// <summary>
            /// True from Appear until Hide runs at the end of the fade-out; Tick only gives kinds
            /// to slots where this is false.
            /// </summary>
            private bool _appeared;
            public bool appeared { get { return _appeared; } }

            private Sequence _appearSequence = null;
            private Sequence _disappearSequence = null;

            public TextDisplaySlot(Transform trans)
            {
                _text = trans.GetComponent<Text>();
                _outline = trans.GetComponent<Outline>();
                _positive = false;

                Hide();
            }

            private void Hide()
            {
                _text.enabled = false;
                _appeared = false;

                // The sequences exist only after a first Appear and Disappear, so the Hide called
                // from the constructor skips the tween kills.
                if(_disappearSequence != null)
                {
                    _text.DOKill();
                    _outline.DOKill();

                    _appearSequence.Kill();
                    _disappearSequence.Kill();
                }
            }

            public void Appear(StatusEffectKind kind, float delay)
            {
                _text.enabled = true;
                _appeared = true;


                var statusEffectKind = MasterData.StatusEffectKind.Select(kind);
                _positive = !statusEffectKind.badSE;
                _text.text = statusEffectKind.displayText;

                // Effects flagged badSE play DEBUFF; all others play BUFF.
                var soundEffect = _positive ? MasterEnum.SoundEffect.BUFF : MasterEnum.SoundEffect.DEBUFF;

                 _text.DOKill();
                _outline.DOKill();

                var param = VarietyParam.instance;

                // Colors start at zero alpha so the sequence can fade them in.
                _text.color = (_positive ? param.PositiveStatusEffectTextColor : param.NegativeStatusEffectTextColor).ZeroAlpha();
                _outline.effectColor = (_positive ? param.PositiveStatusEffectTextOutlineColor : param.NegativeStatusEffectTextOutlineColor).ZeroAlpha();


                _appearSequence = DOTween.Sequence();
                _appearSequence.AppendInterval(delay);
                _appearSequence.AppendCallback(() => { AudioManager.instance.PlaySE(soundEffect); });

                _appearSequence.Append(_text.DOFade(1, VarietyParam.instance.StatusEffectTextFadeInDuration));
                _appearSequence.Join(_outline.DOFade(1, VarietyParam.instance.StatusEffectTextFadeInDuration));
                _appearSequence.OnComplete(Disappear);
                _appearSequence.Restart();
            }

            private void Disappear()
            {
                _text.DOKill();
                _outline.DOKill();

                var param = VarietyParam.instance;
                // Sets full alpha before the hold so the fade-out starts from opaque.
                _text.color = _text.color.Opaque();
                _outline.effectColor = _outline.effectColor.Opaque();

                _disappearSequence = DOTween.Sequence();
                _disappearSequence.AppendInterval(param.StatusEffectTextDisplayDuration);
                _disappearSequence.Append(_text.DOFade(0, VarietyParam.instance.StatusEffectTextFadeOutDuration));
                _disappearSequence.Join(_outline.DOFade(0, VarietyParam.instance.StatusEffectTextFadeOutDuration));
                _disappearSequence.OnComplete(Hide);
                _disappearSequence.Restart();
            }
        }

        /// <summary>
        /// Two-list pool: Use moves the first unused item to the used list, Unuse moves an item
        /// back to the end of the unused list, so a released item is handed out after the items
        /// already waiting.
        /// </summary>
        private class UsableObjectRepository<T>
        {
            private LinkedList<T> _usedList;
            private LinkedList<T> _unusedList;

            public int usedNum { get { return _usedList.Count; } }
            public int unusedNum { get { return _unusedList.Count; } }

            public UsableObjectRepository(IEnumerable<T> unusedList)
            {
                _unusedList = new LinkedList<T>(unusedList);
                _usedList = new LinkedList<T>();
            }

            public T Use()
            {
                var useObj = _unusedList.First();

                if(useObj != null)
                {
                    _unusedList.RemoveFirst();
                    _usedList.AddLast(useObj);
                }
                return useObj;
            }

            public void Unuse(T used)
            {
                _usedList.Remove(used);

                _unusedList.AddLast(used);
            }

        }

    }
}
