/*
 * Holds the saved state of in-game events and the rules that change it: which events are open and
 * the episode each will play next, which events the lottery has placed (happened), lucky-event
 * slots, rod smith progress, daily battle counters, events to favour in the next lottery, and rare
 * cave choices. Open appends an OpenEvent, sets the event flag in SystemFlagData and registers the
 * event as preferred. The nested OpenEvent methods then move its episode cursor, setting or
 * clearing episode flags as they go. LotteryEventHappen rebuilds the happen lists from the open
 * list, and Close removes an event and recursively closes the events that depend on it or on its
 * episodes. Several methods reach shared game state through GameData.current and singleton UI and
 * debug components rather than through parameters.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System;
using UnityEngine;
using MessagePack;

namespace App
{
    /// <summary>
    /// イベント関連の状態データクラス.
    /// </summary>
    [MessagePackObject(true)]
    public class EventData
	{
        /// <summary>
        /// 開催中イベントデータクラス.
        /// </summary>
        [DataContract]
        [MessagePackObject(false)]
        public class OpenEvent
        {
            /// <summary>
            /// イベントID.
            /// </summary>
            [DataMember]
            [Key(0)] public MasterEnum.Event id;

            /// <summary>
            /// 次に進みいくエピソードのID.
            /// </summary>
            [DataMember]
            [Key(1)] public MasterEnum.Episode nextEpisode;    // 次に進みいくエピソードのID

            /// <summary>
            /// Cache of the master record for id. It is private and has no key or data member
            /// attribute, so it is not saved and is looked up again after load.
            /// </summary>
            private MasterData.Event _mstEvent;
            [IgnoreDataMember]
            [IgnoreMember]
			public MasterData.Event mstEvent
            {
                get
                {
                    // The lookup runs again whenever the cached record's id differs from id, so
                    // assigning a new id to this object refreshes the cache on the next read.
                    if (_mstEvent == null || _mstEvent.id != id) _mstEvent = MasterData.Event.Select(id);
                    return _mstEvent;
                }
            }

            /// <summary>
            /// Debug text only, e.g. "id:Event_MainStory, nextEpi:None" once the cursor has passed
            /// the last episode.
            /// </summary>
            public override string ToString()
            {
                return string.Format("id:{0}, nextEpi:{1}", id, nextEpisode);
            }

            /// <summary>
            /// エピソードを先に進める
            /// </summary>
            /// <returns></returns>
			public bool ForwardEpisode()
            {
                // A finished event (cursor None) reports completion without touching any flag.
                if (nextEpisode == MasterEnum.Episode.None) return true;

                // Walks the master chain: the current episode's own nextEpisode field becomes the
                // target, and the overload marks the current one as seen before moving.
                var mstEpisode = MasterData.Episode.Select(nextEpisode);
                return ForwardEpisode(mstEpisode.nextEpisode);
            }

            /// <summary>
            /// エピソードを先に進める
            /// </summary>
            /// <param name="next"></param>
            /// <returns></returns>
            public bool ForwardEpisode(MasterEnum.Episode next)
            {
                // The return value means "no further episode": true here because the event was
                // already finished.
                if (nextEpisode == MasterEnum.Episode.None) return true;
                // If the target episode already carries its seen flag, true is returned and
                // neither the flags nor nextEpisode change.
                if (SystemFlagData.GetEpisodeFlag(next)) return true;
                // The episode being left is flagged as seen before the cursor moves, so the flag
                // always trails the cursor by one step.
                SystemFlagData.SetEpisodeFlag(nextEpisode, true);
                nextEpisode = next;
                // True only when this step reached the end of the chain, e.g. moving from the last
                // episode to None.
                return nextEpisode == MasterEnum.Episode.None;
            }

            /// <summary>
            /// エピソードを前に戻る
            /// </summary>
            public void BackEpisode()
            {
                // Stays null unless a previous episode is found; the guard further down then
                // leaves the cursor untouched.
                MasterData.Episode prev = null;

                // A finished event steps back to the last episode in its master list; Last throws
                // if that list is empty.
                if (nextEpisode == MasterEnum.Episode.None)
                {
                    var episodes = MasterData.Episode.Select(id);    // 最終エピソードを取得
                    prev = episodes.Last();
                }
                else
                {
                    // An unfinished event steps back along the master prevEpisode link of the
                    // episode it is currently on.
                    var episode = MasterData.Episode.Select(nextEpisode);
                    prev = MasterData.Episode.Select(episode.prevEpisode);   // 一個前のエピソードを取得
                }

                // With no previous episode (the None record) nothing changes, so an opened event
                // cannot be rewound past its start. The episode returned to has its seen flag
                // cleared so it can play again.
                if (prev != null && prev.id != MasterEnum.Episode.None)
                {
                    SystemFlagData.SetEpisodeFlag(prev.id, false);
                    nextEpisode = prev.id;
                }
            }
        }

        /// <summary>
        /// 発生中イベントデータクラス.
        /// </summary>
        [DataContract]
        [MessagePackObject(false)]
        public class HappenEvent
        {
            /// <summary>
            /// イベントID.
            /// </summary>
            [DataMember]
            [Key(0)] public MasterEnum.Event id;        // イベントID

            /// <summary>
            /// 抽選結果を保持するランダムシード.
            /// </summary>
            [DataMember]
            [Key(1)] public int randomSeed;             // イベント発生中チェックなどに利用するランダムシード

            /// <summary>
            /// 消化済みフラグ.
            /// </summary>
            [DataMember]
            [Key(2)] public bool consume;               // 消化済みフラグ

            /// <summary>
            /// 文字列表現を返す.
            /// </summary>
            /// <returns>The string.</returns>
            public override string ToString()
            {
                // Debug text used by the "Event Happen" log lines in this class.
                return string.Format("id:{0}, randomSeed:{1}, consume:{2}", id, randomSeed, consume);
            }

            /// <summary>
            /// 新規生成.
            /// </summary>
            /// <returns>The create.</returns>
            /// <param name="id_">Identifier.</param>
            public static HappenEvent Create(MasterEnum.Event id_)
            {
                // A new entry starts unconsumed with a fresh seed; Unity's int Random.Range
                // excludes its upper bound, so the seed ranges from int.MinValue to int.MaxValue -
                // 1.
                return new HappenEvent()
                {
                    id = id_,
                    randomSeed = UnityEngine.Random.Range(int.MinValue, int.MaxValue),
                    consume = false
                };
            }

            /// <summary>
            /// ランダムシードをリセットする.
            /// </summary>
            public void ResetRandomSeed()
            {
                // Rerolling the seed changes whatever results are derived from it; the daily reset
                // in DailyBattleEvent calls this for the matching happen entry.
                this.randomSeed = UnityEngine.Random.Range(int.MinValue, int.MaxValue);
            }
        }

        /// <summary>
        /// ラッキークスタージン用データクラス.
        /// </summary>
        [DataContract]
        [MessagePackObject(false)]
        public class LuckyEvent
        {
            /// <summary>
            /// イベントデータへのindex.
            /// </summary>
            [DataMember]
            [Key(0)] public int index;   // イベントデータへのindex

            /// <summary>
            /// イベント発生中チェックなどに利用するランダムシード.
            /// </summary>
            [DataMember]
            [Key(1)] public int randomSeed;   // イベント発生中チェックなどに利用するランダムシード

            /// <summary>
            /// 消化済みフラグ.
            /// </summary>
            [DataMember]
            [Key(2)] public bool consume;    // 消化済みフラグ
        }

        /// <summary>
        /// バッカス会話イベント通過済みか
        /// </summary>
        [MessagePackObject(true)]
        public class RodSmithEvent
        {
            /// <summary>
            /// Close replaces the whole object when a rod smith kind event is closed, which puts
            /// progress back to 0 and madeRod back to None.
            /// </summary>
            public int progress = 0;             // 進行度
            public MasterEnum.Rod madeRod = MasterEnum.Rod.None;
        }

        /// <summary>
        /// 日替わりイベント用データ.
        /// </summary>
        [MessagePackObject(true)]
        public class DailyBattleEvent
        {
            /// <summary>
            /// イベントID.
            /// </summary>
            public MasterEnum.Event id;  // イベントID

            /// <summary>
            /// Ticks of the last reset, kept in an obscured long. The initial 0 reads back as
            /// DateTime.MinValue, so the first daily check on any real date triggers a reset.
            /// </summary>
            public CodeStage.AntiCheat.ObscuredTypes.ObscuredLong __lastResetDateTimeTick = CodeStage.AntiCheat.ObscuredTypes.ObscuredLong.Create(0);// 最後にリセットされた日時
            /// <summary>
            /// 最後にリセットされた日時.
            /// </summary>
            [IgnoreDataMember]
            [IgnoreMember]
            public DateTime lastResetDate{
                // The setter keeps the full tick count including the time of day; the daily check
                // compares only the Date parts.
                set { __lastResetDateTimeTick = value.Ticks; }
                // The obscured value converts implicitly to long for the DateTime constructor.
                get { return new DateTime(__lastResetDateTimeTick);}
            } 

            /// <summary>
            /// 挑戦回数.
            /// </summary>
            public CodeStage.AntiCheat.ObscuredTypes.ObscuredInt battleCount;  // 挑戦回数

            /// <summary>
            /// 毎日リセットチェック
            /// </summary>
            public void CheckDayilyReset()
            {
                // Time comes from GameClock, so the reset follows the game's clock rather than
                // reading the system time here.
                var now = GameClock.Now;
                // Resets at most once per calendar day. With the last reset at 23:50 on day 1, a
                // call at 00:10 on day 2 resets. A later call on day 1, or a clock set back to an
                // earlier day, returns here.
                if (now.Date <= this.lastResetDate.Date) { return; }

                // Clears the attempt counter for the new day.
                this.battleCount = 0;

                // The happen entry is looked up through the current save's event data by this
                // entry's id. If none exists, only the counter and date change.
                var happenEvent = GameData.current.eventData.GetHappenData(this.id);
                if (happenEvent != null)
                {
                    happenEvent.ResetRandomSeed();
                }

                // Stamping the reset time last makes any further call on the same day return at
                // the date check.
                this.lastResetDate = now;
            }
        }

        /// <summary>
        /// 開催中イベント.
        /// </summary>
        public List<OpenEvent> openEventList = new List<OpenEvent>();

        /// <summary>
        /// 発生中イベント.
        /// </summary>
        public List<HappenEvent> happenEventList = new List<HappenEvent>();

        /// <summary>
        /// 発生中ラッキークスタージンイベント.
        /// </summary>
        public List<LuckyEvent> happenLuckyEventList = new List<LuckyEvent>();
        
        /// <summary>
        /// バッカスイベント進行度.
        /// </summary>
        public EventData.RodSmithEvent rodSmithEvent = new EventData.RodSmithEvent();

        /// <summary>
        /// 日替わりイベント用データ.
        /// </summary>
        public List<DailyBattleEvent> dailyBattleEventList = new List<DailyBattleEvent>();
        
        /// <summary>
        /// イベント抽選で優先して追加するイベントのリスト.
        /// </summary>
        public List<MasterEnum.Event> preferredLotteryList = new List<MasterEnum.Event>();

        /// <summary>
        /// 希少な岩場で発生する攻略地点.
        /// </summary>
        public MasterEnum.ADVRareCave[] advRareDestCaveIDs { get; set; }
        
        public EventData()
        {

        }

        /// <summary>
        /// 初期化.
        /// </summary>
        public void Initialize()
        {
            // Main story is opened at start; Close refuses that id, so it remains in openEventList
            // for good.
            this.Open(MasterEnum.Event.Event_MainStory); // メインストーリーは最初から開催しておく
        }

        /// <summary>
        /// ロード.
        /// </summary>
        public void OnLoad()
        {
            // リストが入っていないデータがセーブデータに入っていたので初期化する
            //（CoreDataVersion変更前に毎日挑戦するイベントが開催していなかった場合、セーブデータにインスタンスが
            // 入っていなかったが、ゲーム起動時にすでに見ているメソッドでインスタンスが入っていなかった場合は
            // 追加している。そのため、CoreDataVersion変更後にすでにnullではない状態で初期化されてしまったため、
            // 前バージョン以前の人で毎日挑戦するイベントを開催していなかった場合は、このタイミングでなおしている)
            if(this.dailyBattleEventList == null)
            {
                this.dailyBattleEventList = new List<DailyBattleEvent>();
            }
        }

        /// <summary>
        /// イベント開催.
        /// </summary>
        /// <param name="id">開催するイベントのID</param>
        public void Open(MasterEnum.Event id)
        {
            //----------------------------------
            // すでに開催済みならスルーする
            //----------------------------------
            for (int i = 0; i < this.openEventList.Count; i++)
            {
                // Opening an already open event returns before any list, flag or preference
                // change, so each id appears at most once in openEventList.
                if (this.openEventList[i].id == id) { return; }
            }

            //----------------------------------
            // 開催中リストに追加する
            //----------------------------------
            var nextEpisodeId = MasterEnum.Episode.None;
            // The master record decides both the starting episode and whether a daily happen entry
            // is created right away.
            MasterData.Event mstEvent = MasterData.Event.Select(id);
            // One-shot special events keep nextEpisode None, so IsDoneEvent reports them done at
            // once and the lottery skips them.
            if (mstEvent.kind != MasterEnum.EventKind.EventKind_OneShot_Special)
            {
                // 一回こっきりのイベント以外はStartのエピソードからスタート
                List<MasterData.Episode> episodes = MasterData.Episode.Select(id);
                // An event that needs episodes but has none in master data is logged and not
                // opened: no list entry, flag or preference is added.
                if (episodes.Count == 0)
                {
                    Debug.LogError("Open Event is not include any Episode. Event:" + id);
                    return;
                }
                // The first episode returned by the master lookup is taken as the starting one.
                nextEpisodeId = episodes[0].id;
            }

            // The new entry starts at the chosen episode, or at None for one-shot special events.
            OpenEvent openEvent = new OpenEvent();
            openEvent.id = id;
            openEvent.nextEpisode = nextEpisodeId;
            this.openEventList.Add(openEvent);

            //----------------------------------
            // 開催フラグを立てる
            //----------------------------------
            SystemFlagData.SetEventFlag(id, true);

            //------------------------------------
            // イベント抽選で優先して追加するイベントの登録
            //------------------------------------
            this.AddPreferredLotteryEvent(id);

            // Daily battle events get a happen entry at once, so they are playable before the next
            // lottery. LotteryEventHappen clears it and adds it again while the event is
            // unfinished.
            if (mstEvent.kind == MasterEnum.EventKind.EventKind_Daily_Battle)
            {
                HappenEvent daylyBattleEvent = HappenEvent.Create(mstEvent.id);
                UnityEngine.Debug.Log("DailyBattle Event Happen: " + daylyBattleEvent);
                this.happenEventList.Add(daylyBattleEvent);
            }
        }

        /// <summary>
        /// イベント抽選で優先して追加するイベントの登録.
        /// </summary>
        public void AddPreferredLotteryEvent(MasterEnum.Event id)
        {
            // メインストーリー優先はスルー
            if (id == MasterEnum.Event.Event_MainStory) return;

            // 既に登録済み
            if (this.IsPreferredLotteryEvent(id)) return;
            
            // Main story is never added and duplicates are refused, so each id appears here at
            // most once.
            this.preferredLotteryList.Add(id);
        }

        /// <summary>
        /// イベント抽選で優先して追加するイベントの登録されているか.
        /// </summary>
        /// <param name="id">Identifier.</param>
        private bool IsPreferredLotteryEvent(MasterEnum.Event id)
        {
            // Linear scan, suited to a list that holds at most one entry per event.
            for (int i = 0; i < this.preferredLotteryList.Count; i++)
            {
                if (this.preferredLotteryList[i] == id)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 指定したイベントを優先させるかどうかのフラグを削除する.
        /// </summary>
        private void RemovePreferredLotteryEvent(MasterEnum.Event id)
        {
            // Stops at the first match; because AddPreferredLotteryEvent refuses duplicates, that
            // is the only entry for the id.
            for (int i = 0; i < this.preferredLotteryList.Count; i++)
            {
                if (this.preferredLotteryList[i] == id)
                {
                    this.preferredLotteryList.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// さっと開催して最後まで進める. 
        /// </summary>
        /// <returns>コルーチン</returns>
        public IEnumerator ForceComplete(MasterEnum.Event id)
        {
            // Open does nothing if the event is already open, so an open event is advanced from
            // wherever its cursor currently is.
            this.Open(id);

            // エピソード終了まで進める処理を繰り返す
            var openEvent = this.GetOpenData(id);
            // Each pass calls the no-argument ForwardEpisode, which flags the current episode and
            // steps to its master successor until the cursor reaches None.
            while (openEvent.nextEpisode != MasterEnum.Episode.None)
            {
                openEvent.ForwardEpisode();
            }

            // 後続の開催チェック
            yield return EventUtility.CoCheckEventOpen(EventUtility.OpenTimming.EventDone);
        }

        /// <summary>
        /// イベント消化.
        /// </summary>
        /// <param name="id">消化対象のイベントID</param>
        public void Close(MasterEnum.Event id)
        {
            // メインストーリーは消化されない
            if (id == MasterEnum.Event.Event_MainStory) { return; }

            // 開催済みでなかったらスルー
            OpenEvent openEvent = this.openEventList.Find((x) => { return x.id == id; });
            // Closing an event that is not open does nothing. This also ends the recursion when a
            // cascade reaches an event already closed.
            if (openEvent == null) { return; }
            // Removal happens before any cascade, so a dependency chain that leads back to this id
            // stops at the check above.
            this.openEventList.Remove(openEvent);

            // 開催フラグを落とす
            SystemFlagData.SetEventFlag(id, false);

            // 関わっていたエピソードのフラグを落とす
            List<MasterData.Episode> mstEpisodeList = MasterData.Episode.Select(id);

            // For each episode of the closed event, the seen flag is cleared and every event whose
            // dependEpisode is that episode is closed recursively.
            foreach (MasterData.Episode episode in mstEpisodeList)
            {
                // 開催フラグを落とす
                SystemFlagData.SetEpisodeFlag(episode.id, false);

                // 当該Episodeに依存しているイベントをすべて取得して消化する
                foreach (MasterData.Event data in MasterData.Event.dependEpisodeRecords)
                {
                    if (data.dependEpisode == episode.id)
                    {
                        // The recursive call runs the full Close, including its own cascades,
                        // before the scan continues.
                        this.Close(data.id); // 強制消化
                    }
                }
            }

            // 発生中のイベントを消化する
            HappenEvent happenEvent = this.happenEventList.Find((x) => { return x.id == id; });
            // Removes the first happen entry with this id; the lottery adds at most one entry per
            // event.
            if (happenEvent != null) { this.happenEventList.Remove(happenEvent); }

            // Lucky slots belong to the lucky event, so they are dropped together with it.
            if (id == MasterEnum.Event.Event_Luckey) { this.happenLuckyEventList.Clear(); }

            MasterData.Event mstEvent = MasterData.Event.Select(id);
            // Closing a rod smith kind event resets its progress record by replacing it.
            if (mstEvent.kind == MasterEnum.EventKind.EventKind_OneShot_RodSmith) { this.rodSmithEvent = new RodSmithEvent(); }

            // カットコ伯爵物語の場合は将来的な攻略地点を消す
            if (id == MasterEnum.Event.Event_MarpoloStory)
            {
                // Every rare location is marked unopened and the cave choices are cleared.
                ConsumeAllRareDestination();
            }

            // 当該イベントに依存しているすべてのイベントを取得して消化する
            foreach (MasterData.Event eventData in MasterData.Event.dependEventRecords)
            {
                // Finally, every event whose dependEvent is this id is closed the same way.
                if (eventData.dependEvent == id)
                {
                    this.Close(eventData.id); // 強制消化
                }
            }
        }

        /// <summary>
        /// イベントの開催情報を取得.
        /// </summary>
        /// <returns>見つかった時は開催情報、見つからなかった場合はnullを返す</returns>
        /// <param name="id">The identifier.</param>
        public OpenEvent GetOpenData(MasterEnum.Event id)
        {
            // First match wins; null means the event is not open.
            for (int i = 0; i < this.openEventList.Count; i++)
            {
                if (this.openEventList[i].id == id) return this.openEventList[i];
            }

            return null;
        }

        /// <summary>
        /// イベント発生中データ取得.
        /// </summary>
        /// <returns>見つかった時は発生中情報、見つからなかった場合はnullを返す</returns>
        /// <param name="id">The identifier.</param>
        public HappenEvent GetHappenData(MasterEnum.Event id)
        {
            // First match wins; null means the lottery did not place this event.
            for (int i = 0; i < this.happenEventList.Count; i++)
            {
                if (this.happenEventList[i].id == id) return this.happenEventList[i];
            }

            return null;
        }

        /// <summary>
        /// 日替わりイベントのデータ取得.
        /// </summary>
        /// <returns>要求したデータ、見つからなければnull</returns>
        /// <param name="eventID">イベントID</param>
        public DailyBattleEvent GetDailyBattleEvent(MasterEnum.Event eventID)
        {
            // First match wins; null when no daily record exists for the id.
            for (int i = 0; i < this.dailyBattleEventList.Count; i++)
            {
                if(this.dailyBattleEventList[i].id == eventID)
                {
                    return this.dailyBattleEventList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// ポージーイベントを現在遊んでいるか.
        /// </summary>
        /// <returns>true:遊んでる　false:遊んでない</returns>
        public bool IsPoseyEventHappeningNow()
        {
            // Consumed entries are ignored; an unconsumed entry for either of the two
            // Posey-related event ids gives true.
            for (int i = 0; i < this.happenEventList.Count; i++)
            {
                if (this.happenEventList[i].consume) continue;

                if (this.happenEventList[i].id == MasterEnum.Event.Event_AkkaAndPoseyStory)
                {
                    return true;
                }
                if (this.happenEventList[i].id == MasterEnum.Event.Event_AkkaAndPosey)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 毎日挑戦イベントが開催中か.
        /// </summary>
        /// <returns>開催中ならtrue</returns>
        public bool IsDailyBattleEventOpened()
        {
            // Each check goes through the cached mstEvent property, so it costs a master lookup
            // only when the cache is empty or stale.
            for (int i = 0; i < this.openEventList.Count; i++)
            {
                if(this.openEventList[i].mstEvent.kind == MasterEnum.EventKind.EventKind_Daily_Battle)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// イベントをコンプリートしたかを確認する.
        /// </summary>
        /// <returns><c>true</c>, if event was completed, <c>false</c> otherwise.</returns>
        /// <param name="id">Identifier.</param>
        public bool IsDoneEvent(MasterEnum.Event id)
        {
            // True only for an event that is open and whose cursor is None. A finished event that
            // was later closed gives false, because Close removes it from the list.
            OpenEvent openEvent = this.GetOpenData(id);
            if(openEvent == null)
            {
                return false;
            }

            if (openEvent.nextEpisode != MasterEnum.Episode.None)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// イベント抽選.
        /// </summary>
        public void LotteryEventHappen()
        {
            // Both happen lists start empty, so every earlier happen entry, including daily ones
            // and their consume flags, is discarded and rebuilt below.
            this.happenEventList.Clear();
            this.happenLuckyEventList.Clear();

            // 発弱スキルによるボーナス確率
            int addRate = GameData.current.breederData.GetSkillEffValue(MasterEnum.BSkillKind.BSkillKind_Event);

            // The debug switch replaces the skill bonus with 100.
            if (SingletoneMonoBehaviour<DebugMenu>.instance.EventHappenRate100)
            {
                addRate = 100;
            }
            
            // 希少な攻略地点抽選
            LotteryRareDestination();

            // Candidates that passed their roll. Preferred ones are inserted at the front, and
            // preferredLotteryNum counts that front part.
            List<MasterData.Event> lotteryMasterEvents = new List<MasterData.Event>();
            int preferredLotteryNum = 0;
            // The limit check reads happenEventList, which stays empty during this loop, so every
            // open event is examined here and the cap applies in the second loop.
            for (int i = 0; i < this.openEventList.Count &&
                            this.happenEventList.Count < AppConst.EventConcurrentHappenLimit; i++)
            {
                OpenEvent openEvent = this.openEventList[i];

                // ラッキークスタージン
                if (openEvent.id == MasterEnum.Event.Event_Luckey)
                {
                    // The lucky event is rolled per slot rather than once as a whole.
                    MasterData.Event mstEvent = openEvent.mstEvent;
                    bool isPreferred = this.IsPreferredLotteryEvent(openEvent.id);

                    // Each slot is rolled on its own. A preferred lucky event always gets slot 0,
                    // e.g. preferred with failed rolls for slots 1 to 3 leaves one entry with
                    // index 0.
                    for (int j = 0; j < 4; j++)
                    {
                        // 優先対象なら配列の添え字０には必ずこのイベントを登録する.
                        if (!(isPreferred && j == 0) && !Utility.RandomRateCheck(mstEvent.rate + addRate))
                            continue;

                        var luckyData = new LuckyEvent()
                        {
                            index = j,
                            randomSeed = UnityEngine.Random.Range(int.MinValue, int.MaxValue),
                            consume = false
                        };
                        // Slot data is stored now and removed at the end if the lucky event does
                        // not win a place.
                        this.happenLuckyEventList.Add(luckyData);
                    }

                    // The lucky event becomes a candidate only if at least one slot was filled.
                    if (this.happenLuckyEventList.Count > 0)
                    {
                        if (isPreferred)
                        {
                            // Inserting at index 0 keeps preferred candidates ahead of the others,
                            // in reverse order of openEventList.
                            lotteryMasterEvents.Insert(0, mstEvent);
                            preferredLotteryNum++;
                        }
                        else
                        {
                            lotteryMasterEvents.Add(mstEvent);
                        }
                    }
                }
                // それ以外のイベント
                else
                {
                    // イベントが終わっていたらスルー
                    if (openEvent.nextEpisode == MasterEnum.Episode.None) { continue; }

                    // Only episodes with no play condition are placed by the lottery; episodes
                    // with a battle or map condition are found by the Search methods below.
                    MasterData.Episode mstEpisode = MasterData.Episode.Select(openEvent.nextEpisode);
                    // プレイ条件が「なし」以外のものはスルー
                    if (mstEpisode.cond != MasterEnum.EpiPlayCond.None) { continue; }

                    // Daily battle and treasure lot events are left to the final loop, which adds
                    // them without a roll or a place limit.
                    MasterData.Event mstEvent = openEvent.mstEvent;
                    // 毎日挑戦型、毎日イベントはスルー
                    if (mstEvent.kind == MasterEnum.EventKind.EventKind_Daily_Battle ||
                        mstEvent.kind == MasterEnum.EventKind.EventKind_TreasureLot) { continue; }

                    // Preferred events skip the roll and are always candidates.
                    bool isPreferred = this.IsPreferredLotteryEvent(openEvent.id);

                    // 出現チェック
                    if (!isPreferred && !Utility.RandomRateCheck(mstEvent.rate + addRate))
                    {
                        // はずれ
                        continue;
                    }
                    // Same front insertion and count as for the lucky event.
                    if(isPreferred)
                    {
                        lotteryMasterEvents.Insert(0, mstEvent);
                        preferredLotteryNum++;
                    }
                    else
                    {
                        lotteryMasterEvents.Add(mstEvent);
                    }
                }
            }
            
            // ラッキークスタージンが発生枠に入らなかった場合は、抽選済みのラッキークスタージンのデータを後でクリアする
            bool isLuckyEventLeftOut = true;

            // マスターイベントリストシャッフル
            if (lotteryMasterEvents.Count > 0)
            {
                // The size of the preferred front part is passed as the first argument to the
                // Shuffle extension.
                lotteryMasterEvents.Shuffle(preferredLotteryNum, -1); // 指定した範囲でリストをシャッフル

                // i counts places filled and j scans candidates. With a limit of 3 and candidates
                // P, A, B, C, where B shares scene and position with A, B is skipped without using
                // a place and C takes the third.
                for (int i = 0, j = 0; j < lotteryMasterEvents.Count && i < AppConst.EventConcurrentHappenLimit; j++)
                {
                    var mstEvent = lotteryMasterEvents[j];

                    // ラッキークスタージンイベント
                    if (mstEvent.id == MasterEnum.Event.Event_Luckey)
                    {
                        // 発生枠に入ったのでデータを残す
                        isLuckyEventLeftOut = false;
                        // The lucky event uses a place but adds no HappenEvent; its data stays in
                        // happenLuckyEventList.
                        i++;
                        // A preference is removed only when its event wins a place from an index
                        // below preferredLotteryNum, so an event that was skipped stays preferred
                        // for the next lottery.
                        if (j < preferredLotteryNum)
                        {
                            this.RemovePreferredLotteryEvent(mstEvent.id);
                        }
                        continue;
                    }

                    // 同一な場所で発生させないため、master_eventの scene と position が,
                    // 登録済みの発生中イベントと同一になる場合はスルー
                    bool isSamePosition = false;
                    // Compared with every entry placed so far in this run, by the master scene and
                    // position fields.
                    for (int k = 0; k < this.happenEventList.Count; k++)
                    {
                        MasterData.Event mData = MasterData.Event.Select(this.happenEventList[k].id);
                        if (mData.scene == mstEvent.scene && mData.position == mstEvent.position)
                        {
                            isSamePosition = true;
                        }
                    }
                    // A position clash skips the candidate without using a place.
                    if (isSamePosition) continue;

                    // イベント発生登録
                    HappenEvent happenEvent = HappenEvent.Create(mstEvent.id);
                    UnityEngine.Debug.Log("Event Happen: " + happenEvent);
                    // Only events that win a place become happen entries; the rest wait for the
                    // next lottery.
                    this.happenEventList.Add(happenEvent);
                    i++;
                    if (j < preferredLotteryNum)
                    {
                        this.RemovePreferredLotteryEvent(mstEvent.id);
                    }
                }
            }

            
            // Unfinished daily battle and treasure lot events each get a happen entry, outside the
            // place limit used above.
            for (int i = 0; i < this.openEventList.Count; i++)
            {
                OpenEvent openEvent = this.openEventList[i];

                // Episodeが終わっていたらおわり
                if (openEvent.nextEpisode == MasterEnum.Episode.None) { continue; }

                MasterData.Event mstEvent = openEvent.mstEvent;
                switch(mstEvent.kind)
                {
                    // 毎日一回挑戦できるイベント
                    case MasterEnum.EventKind.EventKind_Daily_Battle:
                    // 毎日イベント
                    case MasterEnum.EventKind.EventKind_TreasureLot:
                        // A fresh seed is generated here, since the entries from the previous
                        // lottery were cleared at the start.
                        HappenEvent daylyBattleEvent = HappenEvent.Create(mstEvent.id);
                        UnityEngine.Debug.Log("DailyBattle Event Happen: " + daylyBattleEvent);
                        this.happenEventList.Add(daylyBattleEvent);
                        break;
                    default:
                        break;
                }
            }

            // ラッキークスタージンが発生枠に入らなかった場合は抽選したデータをクリアする
            if(isLuckyEventLeftOut)
            {
                // Slots rolled for a lucky event that won no place are dropped, so
                // UpdateHappeningEventMenuExlamation sees none.
                this.happenLuckyEventList.Clear();
            }
        }

        /// <summary>
        /// 希少な攻略地点の抽選.
        /// </summary>
        /// <param name="addRate">Add rate.</param>
		public void LotteryRareDestination(int addRate = 0)
        {
            // The debug switch forces a bonus of 100 whatever the caller passed.
            if (SingletoneMonoBehaviour<DebugMenu>.instance.EventHappenRate100)
            {
                addRate = 100;
            }

            //----------------------------------
            // カットコモードゥ遺跡が開催されてなければ出現しない.
            //----------------------------------
            EventData.OpenEvent openEvent = GameData.current.eventData.GetOpenData(MasterEnum.Event.Event_MarpoloStory);
            // Rare destinations appear only after the Marpolo story is open and its cursor has
            // reached None.
            if (openEvent == null) { return; }
            if (openEvent.nextEpisode != MasterEnum.Episode.None) { return; }

            Debug.Log("LotteryRareDestination");
            ADVOpenData data = GameData.current.advOpenData;
            // Each rare location that is not yet opened is rolled separately, so several can
            // appear in one call.
            for (int i = 0; i < AppConst.RareADVLocations.Length; i++)
            {
                MasterEnum.ADVLocation advLocID = AppConst.RareADVLocations[i];
                // オープンされてたらスルー
                if (data.IsOpened(advLocID)) { continue; }
                // 攻略地点が洞窟なら
                bool isCave = AppConst.IsRareADVDestCave(advLocID);
                // Cave choices are cleared before the roll, so a failed roll leaves no choices for
                // an unopened cave.
                if (isCave)
                {
                    // 洞窟のかかしは選択肢を作りなおす
                    this.advRareDestCaveIDs = null;
                }

                // The appear rate comes from the location's master record, plus the bonus.
                MasterData.ADVLocation mstLoc = MasterData.ADVLocation.Select(advLocID);
                // 出現チェック
                if (!Utility.RandomRateCheck(mstLoc.appearRate + addRate))
                {
                    // 出現せず
                    continue;
                }

                // 出現
                List<MasterData.ADV> advs = MasterData.ADV.Select(mstLoc.id);
                // Every ADV entry listed under the location is opened.
                for (int j = 0; j < advs.Count; j++)
                {
                    GameData.current.advOpenData.OpenNew(advs[j].id);
                }

                Debug.Log(" - Open RareDest: " + mstLoc.id);

                // 洞窟の場合は、進化させたい3つの選択肢を作る
                if (isCave)
                {
                    // A successful cave roll builds three choices, each drawn by Lottery with the
                    // argument 1, 2 or 3.
                    this.advRareDestCaveIDs = new MasterEnum.ADVRareCave[3];
                    for (int j = 0; j < 3; j++)
                    {
                        this.advRareDestCaveIDs[j] = MasterData.ADVRareCave.Lottery(j + 1);
                        Debug.LogFormat(" - CaveID[{0}]: {1}", j, this.advRareDestCaveIDs[j]);
                    }
                }
            }
        }

        /// <summary>
        /// 希少な攻略地点を消化する.
        /// </summary>
        /// <param name="advLocID">消化する希少な攻略地点のID</param>
        public void ConsumeRareDestination(MasterEnum.ADVLocation advLocID)
        {
            // Debug trace of the location being consumed.
            Debug.Log("ConsumeRareDestination: " + advLocID);
            // 洞窟なら進化ターゲットは削除
            if (AppConst.IsRareADVDestCave(advLocID))
            {
                // A cave location takes its cave choices with it.
                this.advRareDestCaveIDs = null;
            }

            // 取得済みマークを消化
            GameData.current.advOpenData.Unopen(advLocID);
        }

        /// <summary>
        /// すべての希少な攻略地点を消化する.
        /// </summary>
        public void ConsumeAllRareDestination()
        {
            // Applies ConsumeRareDestination to every rare location in AppConst, whether opened or
            // not.
            for (int i = 0; i < AppConst.RareADVLocations.Length; i++)
            {
                this.ConsumeRareDestination(AppConst.RareADVLocations[i]);
            }
        }
        
        /// <summary>
        /// メニューの「！」表示更新.
        /// </summary>
        public void UpdateHappeningEventMenuExlamation()
        {
            // Menu flags are ORed together from all qualifying events.
            FooterMenu next = FooterMenu._None;

            for (int i = 0; i < this.happenEventList.Count; i++)
            {
                HappenEvent happenEvent = this.happenEventList[i];
                // Consumed events add no mark.
                if (happenEvent.consume) { continue; }

                // Each unconsumed event that is not daily battle or treasure lot adds its master
                // footerMenu bits.
                MasterData.Event mstEvent = MasterData.Event.Select(happenEvent.id);
                //------------------------------------
                // 毎日挑戦型、毎日イベントはスルーする.
                //------------------------------------
                if (mstEvent.kind == MasterEnum.EventKind.EventKind_Daily_Battle ||
                    mstEvent.kind == MasterEnum.EventKind.EventKind_TreasureLot)
                {
                    continue;
                }
                next |= mstEvent.footerMenu;
            }

            // Lucky slots add the Garden mark only when it is not already set and advData.goingOn
            // is true.
            if((next & FooterMenu.Garden) == 0 && GameData.current.advData.goingOn)
            {
                // ラッキーだよ
                for (int i = 0; i < this.happenLuckyEventList.Count; i++)
                {
                    // Any single unconsumed slot is enough, after which the loop stops.
                    if (this.happenLuckyEventList[i].consume) { continue; }
                    next |= FooterMenu.Garden;
                    break;
                }
            }

            // The three marks are cleared first, then the computed ones are set. For example, next
            // = Adventure turns Garden and Areana off and Adventure on.
            SingletoneMonoBehaviour<FooterUICtrl>.instance.SetMenuExclamation(FooterMenu.Garden | FooterMenu.Adventure | FooterMenu.Areana, false);
            SingletoneMonoBehaviour<FooterUICtrl>.instance.SetMenuExclamation(next, true);
        }

        /// <summary>
        /// アリーナでのバトルに勝った後のこっそn再生エピソード.
        /// </summary>
        /// <returns>再生すべき対戦後会話のエピソード</returns>
        /// <param name="rank">バトルしたランク</param>
        public MasterEnum.Episode SearchPlayableEpisodeAfterBattleWin(AreanaRank rank)
        {
            // Open events are checked in list order and the first matching episode is returned.
            for (int i = 0; i < this.openEventList.Count; i++)
            {
                var ownEvent = this.openEventList[i];
                // Finished events have no episode to play.
                if (ownEvent.nextEpisode == MasterEnum.Episode.None) { continue; }

                var ownEpisode = MasterData.Episode.Select(ownEvent.nextEpisode);
                // The episode must have the battle-result condition and not yet be flagged as
                // seen.
                if (ownEpisode.cond != MasterEnum.EpiPlayCond.EpiPlayCond_BattleResult) { continue; }
                if (SystemFlagData.GetEpisodeFlag(ownEpisode.id)) { continue; }
                // numParam must equal the rank as int, and cleared battles at that rank must reach
                // numParam2: with numParam2 5, four clears skip and five clears return the
                // episode.
                if (ownEpisode.numParam != (int)rank) { continue; }
                if (GameData.current.areanaData.GetClearedBattleNum(rank) < ownEpisode.numParam2) { continue; }

                return ownEpisode.id;
            }
            return MasterEnum.Episode.None;
        }

        /// <summary>
        /// マップを使ったことによって起動するエピソードを検索、再生する.
        /// 工房マップを作ったことによって再生するイベントを検索して返す.
        /// </summary>
        /// <param name="mapData">使ったマップ</param>
        public MasterEnum.Episode SearchPlayableEpisodeAfterUseMap(MapData mapData)
        {
            // Open events are checked in list order and the first matching episode is returned.
            for (int i = 0; i < this.openEventList.Count; i++)
            {
                var ownEvent = this.openEventList[i];
                if (ownEvent.nextEpisode == MasterEnum.Episode.None) { continue; }
                MasterData.Episode ownEpisode = MasterData.Episode.Select(ownEvent.nextEpisode);
                if (ownEpisode.cond != MasterEnum.EpiPlayCond.EpiPlayCond_UseMap) { continue; }
                // Episodes already flagged as seen are skipped, so each plays at most once while
                // the flag stays set.
                if (SystemFlagData.GetEpisodeFlag(ownEpisode.id)) { continue; }

                // numParam 1, 2 and 3 require the Cave, Special and Ability categories; any other
                // value sets no category limit.
                switch (ownEpisode.numParam)
                {
                    case 1:
                        if (mapData.category != MasterEnum.MapCategory.Cave)
                        {
                            continue;
                        }
                        break;
                    case 2:
                        if (mapData.category != MasterEnum.MapCategory.Special)
                        {
                            continue;
                        }
                        break;
                    case 3:
                        if (mapData.category != MasterEnum.MapCategory.Ability)
                        {
                            continue;
                        }
                        break;
                }
                // numParam2 of 0 accepts any map level; any other value must equal the map level
                // exactly.
                if (ownEpisode.numParam2 != 0 && mapData.level != (MapLevel)ownEpisode.numParam2) { continue; }

                return ownEpisode.id;
            }

            return MasterEnum.Episode.None;
        }
    }
}
