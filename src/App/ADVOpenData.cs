/*
 * Tracks which adventures and adventure locations are open, as two int-keyed maps of Status that
 * are saved through DataContract and MessagePack under keys 0 and 1. Initialize creates empty maps
 * and hands off to OnLoad, which seeds them from master data; the same seeding runs again on a
 * loaded save. OpenNew, Unopen and Reset then move entries between states, and IsOpened reads
 * them. OpenNew and Reset read the maps with the indexer, so OnLoad must have added an entry for
 * every adventure first.
 */
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using System.Runtime.Serialization;
using JsonFx.Json;

namespace App
{
    /// <summary>
    /// ADVのオープンステータスを扱うクラス
    /// </summary>
    [DataContract]
    [MessagePackObject(false)]
    public class ADVOpenData
    {
        /// <summary>
        /// ADVのオープン状態。
        /// </summary>
        public enum Status
        {
            /// <summary>
            /// The order of declaration matters: IsOpened treats every value from OpenEffect upward
            /// as open, so a value placed before OpenEffect would read as closed.
            /// </summary>
            Unopen,     // 未選択ステータス
            OpenEffect, // ADVにNEWを出さない、オープンしたてのエフェクトを出す
            NewMark,    // ADVにNEWを出す
            Open,       // オープン状態
        };

        /// <summary>
        /// Stays null until Initialize runs or a deserializer fills it, and every method here
        /// dereferences both maps without a check.
        /// </summary>
        [DataMember]
        [Key(0)]
        public Dictionary<int, Status> statusOfLocations { get; set; }   // ADVLocationのマスタデータID => Statusの対応表 (ADVLocationのIDをキーとして持つ)

        [DataMember]
        [Key(1)]
        public Dictionary<int, Status> statusOfADVs { get; set; }    // ADVのマスタデータID => Statusの対応表 (ADVのIDをキーとして持つ)


        //-----------------------

        public ADVOpenData()
        {
        }

        /// <summary>
        /// Replaces both maps with empty ones before seeding, so calling this on loaded data throws
        /// away all saved open states.
        /// </summary>
        public void Initialize()
        {
            // それぞれ初期状態として全て未解放状態で初期化。

            this.statusOfLocations = new Dictionary<int, Status>();
            this.statusOfADVs = new Dictionary<int, Status>();

            this.OnLoad();
        }

        public void OnLoad()
        {
            // 全ての探索スポットをオープン解放する
            for ( int i = 0; i < MasterData.ADV.recoards.Length; i++ )
            {
                var adv = MasterData.ADV.recoards[i];
                // An adventure at BSkillLevel 1 is forced to Open on every load, and so is its
                // location, whatever was saved. For example, a saved NewMark location that holds
                // such an adventure comes back as Open.
                if ( adv.BSkillLevel == 1 )
                {
                    this.statusOfADVs[(int) adv.id] = Status.Open;
                    this.statusOfLocations[(int) adv.location] = Status.Open;
                }
                else
                {
                    // Any other adventure only gets a default value, so a saved status, including
                    // one set by OpenNew, is kept.
                    if ( this.statusOfADVs.ContainsKey( (int) adv.id ) == false )
                    {
                        this.statusOfADVs[(int) adv.id] = Status.Unopen;
                    }
                }
            }

            // This pass runs after the adventure pass so that locations opened above are not
            // overwritten; any location still without an entry becomes Unopen.
            for ( int i = 0; i < MasterData.ADVLocation.recoards.Length; i++ )
            {
                var advLoc = MasterData.ADVLocation.recoards[i];
                if ( this.statusOfLocations.ContainsKey( (int) advLoc.id ) == false )
                {
                    this.statusOfLocations[(int) advLoc.id] = Status.Unopen;
                }
            }
        }

        /// <summary>
        /// 指定のADVIDがオープンしているか取得します。
        /// </summary>
        /// <param name="advID"></param>
        /// <returns>解放状態ならtrue。</returns>
        public bool IsOpened( MasterEnum.ADV advID )
        {
            Status status;
            if ( this.statusOfADVs.TryGetValue( (int) advID, out status ) )
            {
                // OpenEffect, NewMark and Open all count as opened. An ID with no entry returns
                // false instead of throwing.
                if ( Status.OpenEffect <= status ) return true;
            }

            return false;
        }

        /// <summary>
        /// 指定のADVLocationIDがオープンしているか取得します。
        /// </summary>
        /// <param name="advLocID"></param>
        /// <returns>解放状態ならtrue。</returns>
        public bool IsOpened( MasterEnum.ADVLocation advLocID )
        {
            Status status;
            if ( this.statusOfLocations.TryGetValue( (int) advLocID, out status ) )
            {
                if ( Status.OpenEffect <= status ) return true;
            }

            return false;
        }

        /// <summary>
        /// 指定のADVをオープン解放します。
        /// </summary>
        /// <param name="advID"></param>
        /// <returns>今回解放されたらtrueをかえす解放されてたらfalseを</returns>
        public bool OpenNew( MasterEnum.ADV advID )
        {
            // The indexer throws KeyNotFoundException for an ID that OnLoad never added. Any state
            // other than Unopen returns false and leaves the location untouched.
            if ( this.statusOfADVs[(int) advID] != Status.Unopen )
            {
                return false;
            }

            // ADVオープン状態へ
            this.statusOfADVs[(int) advID] = Status.OpenEffect;

            // ADVLocationオープン状態へ
            MasterData.ADV adv = MasterData.ADV.Select( advID );
            Status statusOfADVLocation = this.statusOfLocations[(int) adv.location];
            // Trace of the location change: Unopen becomes OpenEffect, Open becomes NewMark, and
            // OpenEffect or NewMark stay as they are, so a pending effect or mark is not replaced.
            switch ( statusOfADVLocation )
            {
                case Status.Unopen:
                    // 未解放状態なら解放エフェクトつきの状態へ
                    statusOfADVLocation = Status.OpenEffect;
                    break;

                case Status.OpenEffect:
                case Status.NewMark:
                    // 何もしない。
                    break;

                case Status.Open:
                    // NewMarkつきのオープン状態へ。
                    statusOfADVLocation = Status.NewMark;
                    break;
            }
            // The write-back is needed because the switch changed only a local copy of the enum
            // value.
            this.statusOfLocations[(int) adv.location] = statusOfADVLocation;

            return true;
        }

        /// <summary>
        /// 指定のADVLocationIDを未解放にする。
        /// それとともに、含まれる冒険も全て未解放にする
        /// </summary>
        /// <param name="advLocID"></param>
        public void Unopen( MasterEnum.ADVLocation advLocID )
        {
            // Every adventure in the location is closed first, and then the location itself.
            // Indexer assignment adds any missing key rather than throwing.
            List<MasterData.ADV> advs = MasterData.ADV.Select( advLocID );
            for ( int i = 0; i < advs.Count; ++i )
            {
                this.statusOfADVs[(int) advs[i].id] = Status.Unopen;
            }

            this.statusOfLocations[(int) advLocID] = Status.Unopen;
        }

        /// <summary>
        /// Closes every adventure whose BSkillLevel is at most skillLevel, except those at exactly
        /// 1, and leaves locations unchanged. For example, skillLevel 3 closes adventures at levels
        /// 2 and 3 and keeps levels 1 and 4 as they are.
        /// </summary>
        public void Reset( int skillLevel )
        {
            for ( int i = 0; i < MasterData.ADV.recoards.Length; ++i )
            {
                MasterData.ADV recordADV = MasterData.ADV.recoards[i];
                if ( recordADV.id == MasterEnum.ADV.None ) continue;

                if ( recordADV.BSkillLevel > skillLevel ) continue;
                if ( recordADV.BSkillLevel == 1 ) continue; // 始めから開放されているやつはほっとく
                MasterEnum.ADV advID = recordADV.id;

                // Reads through the indexer, so an adventure with no entry in the map throws here.
                if ( this.statusOfADVs[(int) advID] == Status.Unopen ) continue;

                this.statusOfADVs[(int) advID] = Status.Unopen;
            }
        }
    }
}
