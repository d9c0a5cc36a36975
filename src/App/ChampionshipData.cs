/*
 * Tracks championship progress per race category, keeping categories in a dictionary keyed by the
 * category number and creating each one the first time GetCategory sees its key. Battle records
 * belong to their category and are created on demand by GetOrAddBattle, which finds the category
 * through the master-data entry. As a result, IsBattleCleared, IsOpenedCurrentDragonCategory and
 * IsCategoryAllClear can add categories or battles. ResetOnNewContract wipes opened, complete and
 * the battle lists of existing categories but keeps everCompleteStat, so
 * IsCompleteInAnyOneOfCategories still sees completions from earlier contracts. The drawn reward
 * indexes disappear with the battle lists until ResetFirstRewardItemIndex runs again.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using MessagePack;
using App.MasterData;
using App.MasterEnum;

namespace App
{
    /// <summary>
    /// Championship progress keyed by race category. Categories are created lazily; Initialize
    /// only draws the first-clear rewards.
    /// </summary>
    [MessagePackObject(true)]
    public class ChampionshipData
    {
        public bool newOpened;

        /// <summary>
        /// An absent key means the category has never been queried. GetCategory treats such a key
        /// as a closed, incomplete category with no battles.
        /// </summary>
        public Dictionary<int, Category> _categoryByRaceCategory = new Dictionary<int, Category>();

        public ChampionshipData()
        {
        }

        public void Initialize()
        {
            ResetFirstRewardItemIndex();
        }

        public void ResetOnNewContract()
        {
            // Only categories already in the dictionary are touched, and their entries stay in
            // place.
            foreach (Category cat in _categoryByRaceCategory.Values)
                cat.ResetForNewContract();
        }

        /// <summary>
        /// A master battle with no stored record counts as not cleared, and an empty master list
        /// returns true. When the list is not empty, GetCategory adds an empty category for an
        /// unseen key.
        /// </summary>
        public bool IsCategoryAllClear(int raceCategory)
        {
            List<MasterData.ChampionShip> battles = MasterData.ChampionShip.SelectByCategory(raceCategory);
            for (int i = 0; i < battles.Count; i++)
            {
                MasterData.ChampionShip battle = battles[i];
                Category cat = GetCategory(raceCategory);
                if (!cat.IsBattleCleared(battle.id))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A new category is added to the dictionary before it is returned, so later calls share
        /// the same instance.
        /// </summary>
        public Category GetCategory(int raceCategory)
        {
            Category cat;
            if (!_categoryByRaceCategory.TryGetValue(raceCategory, out cat))
            {
                cat = new Category();
                cat.battleList = new List<Battle>();
                _categoryByRaceCategory.Add(raceCategory, cat);
            }
            return cat;
        }

        /// <summary>
        /// Uses the same find-or-append search as the arena data, limited to the category from the
        /// master entry. New records start uncleared with reward index 0.
        /// </summary>
        public Battle GetOrAddBattle(MasterEnum.ChampionShip id)
        {
            MasterData.ChampionShip mstBattle = MasterData.ChampionShip.Select(id);
            Category cat = GetCategory(mstBattle.category);
            for (int i = 0; i < cat.battleList.Count; i++)
            {
                if (cat.battleList[i].ID == id)
                {
                    return cat.battleList[i];
                }
            }
            Battle battle = new Battle();
            battle.ID = id;
            cat.battleList.Add(battle);
            return battle;
        }

        public bool IsBattleCleared(MasterEnum.ChampionShip id)
        {
            return GetOrAddBattle(id).cleared;
        }

        /// <summary>
        /// Reads the race category of the current dragon from GameData.current. If that category is
        /// absent it is created here, and it then reads as not opened.
        /// </summary>
        public bool IsOpenedCurrentDragonCategory()
        {
            return GetCategory(GameData.current.currentDragon.raceData.category).opened;
        }

        /// <summary>
        /// Returns false for an empty dictionary.
        /// </summary>
        public bool IsCompleteInAnyOneOfCategories()
        {
            foreach (var cat in _categoryByRaceCategory.Values)
            {
                if (cat.everCompleteStat)
                    return true;
            }

            return false;
        }

        //--------------------------------------------

        [DataContract]
        [MessagePackObject(false)]
        public class Battle
        {
            [DataMember]
            [Key(0)]
            public MasterEnum.ChampionShip ID { get; set; }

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
        public class Category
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

            /// <summary>
            /// ResetForNewContract leaves this flag alone, so it survives contract resets while
            /// complete does not.
            /// </summary>
            [DataMember]
            [Key(3)]
            public bool everCompleteStat { get; set; }

            public void ResetForNewContract()
            {
                opened = false;
                complete = false;
                // Drops the Battle records together with their cleared flags and drawn reward
                // indexes.
                battleList.Clear();
            }

            public bool IsBattleCleared(MasterEnum.ChampionShip id)
            {
                for (int i = 0; i < battleList.Count; i++)
                {
                    if (battleList[i].ID != id)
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

        //初回抽選はランダムになるのでデータを給する
        //そのため、FirstRwdIndexを必要最低限なデータにして割り込ませる

        public void ResetFirstRewardItemIndex()
        {
            // Every non-None master record gets a Battle, with its category created if needed, and
            // a new index drawn against a total of 100 that overwrites any earlier draw.
            foreach (var mstBattle in MasterData.ChampionShip.recoards)
            {
                if (mstBattle.id == MasterEnum.ChampionShip.None)
                {
                    continue;
                }
                var battle = GetOrAddBattle(mstBattle.id);
                battle.firstRwdItemIndex = Utility.LotteryByRateArray(mstBattle._firstRewrdItemRates, 100);
            }
        }
    }
}
