/*
 * Tracks progress through a ranked series of battles, with one Rank slot per AreanaRank value and
 * each slot holding Battle records for the battles touched so far. GetOrAddBattle creates these
 * records on demand, picking the slot from the rank in the battle's master-data entry, so
 * IsBattleCleared adds a record as a side effect. A freshly constructed instance has null slots
 * that GetOrAddBattle would dereference, so Initialize or deserialization must fill them before
 * any lookup. ResetFirstRewardItemIndex makes sure every master battle has a record and stores a
 * newly drawn reward index in it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using MessagePack;
using UnityEngine;
using App.MasterData;
using App.MasterEnum;

namespace App
{
    [MessagePackObject(true)]
    public class AreanaData
    {
        public bool newOpened;
        /// <summary>
        /// Sized by the Num member of AreanaRank, so each rank value cast to int is a valid index.
        /// </summary>
        public Rank[] ranks = new Rank[(int)AreanaRank.Num];

        public AreanaData()
        {
        }

        /// <summary>
        /// Rebuilds every rank empty, discarding any progress, opens only the first rank and draws
        /// the first-clear rewards.
        /// </summary>
        public void Initialize()
        {
            for (int i = 0; i < ranks.Length; i++)
            {
                ranks[i] = new Rank();
                // The list must be non-null because GetOrAddBattle and the Rank counters iterate
                // it.
                ranks[i].battleList = new List<Battle>();
            }
            ranks[0].opened = true;
            ResetFirstRewardItemIndex();
        }

        /// <summary>
        /// Compares the rank's stored records against every master battle of that rank. A battle
        /// with no record counts as not cleared, and unlike IsBattleCleared this path adds no
        /// records. An empty master list gives true.
        /// </summary>
        public bool IsRankAllClear(AreanaRank rank)
        {
            Rank data = ranks[(int) rank];
            List<MasterData.Areana> battles = MasterData.Areana.SelectByRank((int) rank);
            for (int i = 0; i < battles.Count; i++)
            {
                MasterData.Areana battle = battles[i];
                if (!data.IsBattleCleared(battle.id))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Searches only the rank named by the master entry. A missing id is appended with cleared
        /// false and index 0, so repeated calls for one id return the same instance.
        /// </summary>
        public Battle GetOrAddBattle(MasterEnum.Areana id)
        {
            MasterData.Areana mstBattle = MasterData.Areana.Select(id);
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

        /// <summary>
        /// For an unseen id this leaves a new uncleared record in battleList.
        /// </summary>
        public bool IsBattleCleared(MasterEnum.Areana id)
        {
            return GetOrAddBattle(id).cleared;
        }

        public int GetClearedBattleNum(AreanaRank rank)
        {
            return ranks[(int) rank].GetClearedBattleNum();
        }
        //--------------------------------------------

        [DataContract]
        [MessagePackObject(false)]
        public class Battle
        {
            [DataMember]
            [Key(0)]
            public MasterEnum.Areana areanaID { get; set; }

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

            public bool IsBattleCleared(MasterEnum.Areana id)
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

        public void ResetFirstRewardItemIndex() 
        {
            // Skips the None entry. Every other entry gets an index drawn against a total of 100,
            // which overwrites earlier draws, including those for battles already cleared.
            foreach(var mstBattle in MasterData.Areana.recoards)
            {
                if(mstBattle.id == MasterEnum.Areana.None)
                {
                    continue;
                }
                var battle = GetOrAddBattle(mstBattle.id);
                battle.firstRwdItemIndex = Utility.LotteryByRateArray(mstBattle._firstRewrdItemRates, 100);
            }
        }
    }
}
