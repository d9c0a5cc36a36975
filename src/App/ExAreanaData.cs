/*
 * Tracks ex-arena progress per rank, with one Rank per ExAreanaRank value and each rank holding
 * Battle records that are created on demand through the rank in the master entry. Initialize
 * builds empty ranks, opens none of them, and draws first-clear reward indexes for battles whose
 * rank value is at least that of D. Opening a rank is left to SetOpen. Before each draw, the
 * battle's reward table is filtered against what the player already holds in
 * GameData.current.inventory and TreasurePossessionInventory. Those must therefore be available
 * when the reward draw runs, and the result depends on current holdings.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using MessagePack;
using UnityEngine;
using App.MasterData;
using App.MasterEnum;

namespace App
{
    [MessagePackObject(true)]
    public class ExAreanaData
    {
        public bool newOpened;
        /// <summary>
        /// Elements stay null until Initialize or deserialization fills them.
        /// </summary>
        public Rank[] ranks = new Rank[(int)ExAreanaRank.Num];

        public ExAreanaData()
        {
        }

        public void Initialize()
        {
            Debug.Log("ExAreanaData.Initialize");

            for (int i = 0; i < ranks.Length; i++)
            {
                ranks[i] = new Rank();
                ranks[i].battleList = new List<Battle>();
            }
            // Battles below D get no draw and no Battle record here.
            ResetFirstRewardItemIndex(ExAreanaRank.D);
        }
        
        /// <summary>
        /// Reads stored records only and adds none. Unrecorded battles count as not cleared, and an
        /// empty master list gives true.
        /// </summary>
        public bool IsRankAllClear(ExAreanaRank rank)
        {
            Rank data = ranks[(int) rank];
            List<MasterData.ExAreana> battles = MasterData.ExAreana.SelectByRank((int) rank);
            for (int i = 0; i < battles.Count; i++)
            {
                MasterData.ExAreana battle = battles[i];
                if (!data.IsBattleCleared(battle.id))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Find-or-append within the master entry's rank. A new record starts uncleared with reward
        /// index 0.
        /// </summary>
        public Battle GetOrAddBattle(MasterEnum.ExAreana id)
        {
            MasterData.ExAreana mstBattle = MasterData.ExAreana.Select(id);
            Rank rank = ranks[mstBattle.rank];
            for (int i = 0; i < rank.battleList.Count; i++)
            {
                if (rank.battleList[i].areanaID == id)
                {
                    return rank.battleList[i];
                }
            }
            Battle battle = new Battle();
            battle.areanaID = id;
            rank.battleList.Add(battle);
            return battle;
        }

        public bool IsBattleCleared(MasterEnum.ExAreana id)
        {
            return GetOrAddBattle(id).cleared;
        }

        public int GetClearedBattleNum(ExAreanaRank rank)
        {
            return ranks[(int) rank].GetClearedBattleNum();
        }

        /// <summary>
        /// Redraws only ranks at or above resetBottomRank, so lower ranks keep their earlier
        /// indexes.
        /// </summary>
        public void ResetFirstRewardItemIndex(ExAreanaRank resetBottomRank) 
        {
            Debug.Log("ResetFirstRewardItemIndex:" + resetBottomRank);
            foreach(var mstBattle in MasterData.ExAreana.recoards)
            {
                if(mstBattle.id == MasterEnum.ExAreana.None)
                {
                    continue;
                }

                if(mstBattle.rank < (int)resetBottomRank)
                {
                    continue;
                }

                var inventory = GameData.current.inventory;
                // A new RateSet is built for each battle from the master record's _rateSet, and
                // entries are removed from it below.
                var rateSet = new MasterData.ExAreana.RateSet(mstBattle._rateSet);
                //インデックスを削除によって破壊しないようにするために、Indexリストを作る
                List<int> indexs = Enumerable.Range(0, rateSet.firstRwdRates.Count).ToList();
                //消す予定の行からになるべく処理するように雑処理
                for(int i = rateSet.firstRwdRates.Count - 1; i >= 0; i--)
                {
                    // Walking from the end means RemoveAt(i) only shifts entries already visited.
                    // Removing from indexs in step keeps each surviving entry tied to its original
                    // table position. For example, with four entries and entry 2 dropped, indexs
                    // becomes [0,1,3].
                    var item_id = rateSet.firstRwdItems[i];
                    // None slots are never filtered and can still be drawn.
                    if(item_id == MasterEnum.Item.None)
                    {
                        continue;
                    }

                    // Item master lookups are cached per slot and fetched only when first needed.
                    if(rateSet.mstItemsCache[i] == null)
                    {
                        rateSet.mstItemsCache[i] = MasterData.Item.Select(item_id);
                    }

                    // A contract or accessory item is dropped once at least one is held, so it is
                    // not offered again.
                    if(rateSet.mstItemsCache[i].category == MasterEnum.ItemCategory.ItemCategory_Contract
                        || rateSet.mstItemsCache[i].category == MasterEnum.ItemCategory.ItemCategory_Accessory)
                    {
                        if(inventory.GetItemNum(item_id) >= 1)
                        {
                            rateSet.RemoveAt(i);
                            indexs.RemoveAt(i);
                        }
                        continue;
                    }
                    
                    // A treasure is dropped when the possession count for its race-sequence id
                    // equals TreasureMaxPossessNum exactly.
                    if(rateSet.mstItemsCache[i].category == MasterEnum.ItemCategory.ItemCategory_Treasure)
                    {
                        int orgId = MasterData.Item.ConvertToRaceSeqNum(rateSet.mstItemsCache[i].id);
                        int num = TreasurePossessionInventory.instance.PossessNum(orgId);
                        if(num == VarietyParam.instance.TreasureMaxPossessNum)
                        {
                            rateSet.RemoveAt(i);
                            indexs.RemoveAt(i);
                        }
                        continue;
                    }
                }

                //battleクリア後に、indexからitem_idが引けるようにする
                var battle = GetOrAddBattle(mstBattle.id);
                // If every entry was removed, no draw happens and the battle keeps its previous
                // index, which is 0 for a new record.
                if(rateSet.firstRwdRates.Count > 0)
                {
                    // Draws a position in the filtered table against rateSet.totalRate, then maps
                    // it back through indexs. The stored index therefore addresses the unfiltered
                    // firstRwdItems, as when drawn position 2 in [0,1,3] stores 3.
                    int i = Utility.LotteryByRateArray(rateSet.firstRwdRates, rateSet.totalRate);
                    battle.firstRwdItemIndex = Utility.SafeGetArrayElem(indexs, i);
                }
            }
        }

        public bool IsOpened(ExAreanaRank rank)
        {
            return ranks[(int)rank].opened;
        }

        /// <summary>
        /// Only sets the flag and neither draws rewards nor creates battles.
        /// </summary>
        public void SetOpen(ExAreanaRank rank)
        {
            ranks[(int)rank].opened = true;
        }

        //--------------------------------------------

        [DataContract]
        [MessagePackObject(false)]
        public class Battle
        {
            [DataMember]
            [Key(0)]
            public MasterEnum.ExAreana areanaID { get; set; }
 
            [DataMember]
            [Key(1)]
            public bool cleared { get; set; }

            //First Reward Item Index.
            [DataMember]
            [Key(2)]
            public int firstRwdItemIndex { get; set; }

        }

        [DataContract]
        [MessagePackObject(false)]
        public class Rank
        {
            [DataMember]
            [Key(0)]
            public bool opened { get; set; }

            [DataMember]
            [Key(1)]
            public bool complete { get; set; }

            [DataMember]
            [Key(2)]
            public List<Battle> battleList { get; set; }

            public bool IsBattleCleared(MasterEnum.ExAreana id)
            {
                for (int i = 0; i < battleList.Count; i++)
                {
                    if (battleList[i].areanaID != id)
                    {
                        continue;
                    }
                    return battleList[i].cleared;
                }
                return false;
            }

            public int GetClearedBattleNum()
            {
                int num = 0;
                for (int i = 0; i < battleList.Count; i++)
                {
                    if (battleList[i].cleared)
                    {
                        num++;
                    }
                }
                return num;
            }
        }

    }
}
