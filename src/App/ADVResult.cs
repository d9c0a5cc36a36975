/*
 * Holds the outcome of one adventure run: experience gained, the six stat gains, abilities and
 * specials learned, items found or lost, a found map and the cave battle result, together with
 * flags for whether it has been initialized and applied to the game data. MessagePackObject(true)
 * serializes members by name. Members marked IgnoreMember are not saved: the opponent race, the
 * treasure count and the derived flags statusGrown and gotItem. GetStatusValues and
 * SetStatusValues convert the six stat gains to and from an array in one fixed order.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using MessagePack;
using Screen = UnityEngine.Screen;
using Random = UnityEngine.Random;

namespace App
{
    /// <summary>
    /// ADVの結果。
    /// </summary>
    [MessagePackObject(true)]
    public class ADVResult
    {
        public bool initialize // 初期化済か
        {
            get;
            set;
        }

        public bool applied // ゲームデータへ反映を済ませているか
        {
            get;
            set;
        }

        [IgnoreDataMember]
        [IgnoreMember]
        public MasterEnum.DragonRace battleDragonRace // バトルの相手のドラゴンの種族
        {
            get;
            set;
        }

        /// <summary>
        /// Marked to be ignored by both serializers, so it is lost across a save and load; ToString
        /// prints it last as treasureNum.
        /// </summary>
        [IgnoreDataMember]
        [IgnoreMember]
        public int battleDragonTreasureNum
        {
            get;
            set;
        }

        public CaveBattleResult caveBattleResult
        {
            get;
            set;
        }

        public enum CaveBattleResult
        {
            None,
            Win,
            Lose,
        }

        // 基礎経験値
        public int gotExp // 取得した経験値
        {
            get;
            set;
        }

        // 各ステータスの上昇値
        public int HP // HPの上昇値
        {
            get;
            set;
        }
        public int POW // 力の上昇値
        {
            get;
            set;
        }
        public int HIT // 命中の上昇値
        {
            get;
            set;
        }
        public int DEF // 守備の上昇値
        {
            get;
            set;
        }
        public int AVO // 回避の上昇値
        {
            get;
            set;
        }
        public int SPD // 速さの上昇値
        {
            get;
            set;
        }

        [IgnoreDataMember]
        [IgnoreMember]
        public bool statusGrown
        {
            get
            {
                // True when any of the six gains is non-zero, negative values included; DEF at -1
                // with the other five at 0 still counts as grown.
                return HP != 0 || POW != 0 || HIT != 0 || DEF != 0 || AVO != 0 || SPD != 0;
            }
        }

        public MasterEnum.Ability levelupAbility; // 個性獲得・進化
        public MasterEnum.Special levelupSpecial; // 特技獲得・進化
        public MasterEnum.Ability[] learningAbilities; // 習得した個性
        public MasterEnum.Special[] learningSpecials; // 習得した特技
        public MasterEnum.Item[] items; // 発見したアイテム
        public int loseItemIndex; // 失ったアイテム

        /// <summary>
        /// Starts at -1 rather than at the default 0.
        /// </summary>
        public int mapDataIndexInItems = -1;

        public MapData mapData; // 発見した地図

        [IgnoreDataMember]
        [IgnoreMember]
        public bool gotItem
        {
            get
            {
                // False both for a null array and for an empty one.
                return items != null && items.Length > 0;
            }
        }

        public override string ToString()
        {
            // A null array prints as "null" while an empty one prints nothing inside the
            // parentheses, so the log output tells the two cases apart.
            string learningAbilitiesString = this.learningAbilities == null ? "null" : string.Join( ",", ( from x in this.learningAbilities select x.ToString() ).ToArray() );
            string learningSpecialsString = this.learningSpecials == null ? "null" : string.Join( ",", ( from x in this.learningSpecials select x.ToString() ).ToArray() );
            string itemsString = this.items == null ? "null" : string.Join( ",", ( from x in this.items select x.ToString() ).ToArray() );

            // Placeholders 0 to 19 must match the order of the arguments below;
            // battleDragonTreasureNum is argument 19, last in the list.
            return string.Format( "init:{0}, applied:{1}, race:{2}, battleResult:{3}, exp:{4}, HP:{5}, POW:{6}, HIT:{7}, DEF:{8}, AVO:{9}, SPD:{10}, LvUpAbi:{11}, LvUpSp:{12}, leanAbis:({13}), learnSps:({14}), items:({15}), loseItemIdx:{16}, mapData:{17}, mapDataIndexInItems:{18}, treasureNum:{19}",
                this.initialize,
                this.applied,
                this.battleDragonRace,
                this.caveBattleResult,
                this.gotExp,
                this.HP,
                this.POW,
                this.HIT,
                this.DEF,
                this.AVO,
                this.SPD,
                this.levelupAbility,
                this.levelupSpecial,
                learningAbilitiesString,
                learningSpecialsString,
                itemsString,
                this.loseItemIndex,
                this.mapData,
                this.mapDataIndexInItems,
                this.battleDragonTreasureNum
            );
        }

        public int[] GetStatusValues()
        {
            // The order HP, POW, HIT, DEF, AVO, SPD is the contract shared with SetStatusValues,
            // so index 2 is always HIT.
            return new int[]
            {
                this.HP,
                this.POW,
                this.HIT,
                this.DEF,
                this.AVO,
                this.SPD,
            };
        }

        public void SetStatusValues(int[] values)
        {
            // Needs at least six elements. With a shorter array, IndexOutOfRangeException is
            // thrown partway through, after the earlier stats have already been assigned. Extra
            // elements are ignored.
            this.HP = values[0];
            this.POW = values[1];
            this.HIT = values[2];
            this.DEF = values[3];
            this.AVO = values[4];
            this.SPD = values[5];
        }
    }
}
