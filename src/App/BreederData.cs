/*
 * Holds one breeder's progress and equipment: level, exp, skill points, learned skill levels, the
 * equipped rod and three accessory slots each for the boy and the girl. Equipment persists as enum
 * IDs and a rod index. The matching master-data records and the rod reference are ignored by
 * serialization. OnLoad rebuilds them from the inventory and master tables, so it must run after
 * the inventory's rod list is loaded. DevelopSkill raises one skill and opens shop or ADV content
 * in GameData.current. ResetSkill and the shop-only reset refund points and then restore the free
 * default skills through InitializeSkillLevel.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using CodeStage.AntiCheat.ObscuredTypes;
using MessagePack;
using UnityEngine;

namespace App
{
    [MessagePackObject(keyAsPropertyName: true)]
    public class BreederData
    {
        /// <summary>
        /// Obscured values convert implicitly to and from int, so the arithmetic and comparisons
        /// below use them like plain ints.
        /// </summary>
        public ObscuredInt level = 1;
        public ObscuredInt exp = 0;
        public ObscuredInt skillPoint = 0;
        
        public Sex sex { get; set; }
        /// <summary>
        /// Kept paired with equipRodIndex: Initialize, OnLoad (which looks it up by that index) and
        /// EquipRod all set it.
        /// </summary>
        private Inventory.Rod _equipRod;
        public int equipRodIndex { get; set; }
        /// <summary>
        /// Indexed by (int)AccePartsPos with one entry per slot; None marks an empty slot.
        /// </summary>
        public MasterEnum.Accessory[] boyEquipAcces = new MasterEnum.Accessory[3];
        public MasterEnum.Accessory[] girlEquipAcces = new MasterEnum.Accessory[3];

        /// <summary>
        /// Parallel to the enum arrays but not serialized; SetEquipAcce refills them, and
        /// GetEquipAcceData reads these rather than the enum arrays.
        /// </summary>
        [IgnoreDataMember,IgnoreMember] private MasterData.Accessory[] boyAcceDataArray = new MasterData.Accessory[3];
        [IgnoreDataMember,IgnoreMember] private MasterData.Accessory[] girlAcceDataArray = new MasterData.Accessory[3];
        public bool skillPointConsumable { get; set; }

        /// <summary>
        /// Keyed by (int)BSkillKind with the current level as value; a missing key means unlearned,
        /// and GetSkillLevel then returns 0.
        /// </summary>
        public System.Collections.Generic.Dictionary<int,int> skillLevelByID = new System.Collections.Generic.Dictionary<int, int>();

        public string ToStringEquipedAcces()
        {
            var boyArray = boyEquipAcces.Select(x=>x.ToString()).ToArray();
            var girlArray = girlEquipAcces.Select(x=>x.ToString()).ToArray();
            // Produces text such as "Boy:None, None, None | Girl:..." from the enum names in slot
            // order.
            return string.Format("Boy:{0} | Girl:{1}", String.Join(", ", boyArray), String.Join(", ", girlArray));
        }

        public bool IsEquipedAcce(Sex sex, MasterEnum.Accessory acceID)
        {
            // Any sex other than Male checks the girl's slots.
            var equipArray = sex == Sex.Male ? boyEquipAcces : girlEquipAcces;
            for (int i = 0, count = equipArray.Length; i < count; ++i)
            {
                if (equipArray[i] == acceID) return true;;
            }

            return false;
        }

        [IgnoreDataMember, IgnoreMember]
        public Inventory.Rod equipRod => _equipRod;
        
        public MasterEnum.Accessory GetEquipAcce(AccePartsPos pos)
        {
            // Uses the breeder's current sex and returns None when the slot holds no record.
            var mst = GetEquipAcceData(sex, pos);
            return mst != null ? mst.id : MasterEnum.Accessory.None;
        }

        public MasterData.Accessory GetEquipAcceData(Sex sex, AccePartsPos pos)
        {
            var mstaccelist = sex == Sex.Male ? boyAcceDataArray : girlAcceDataArray;
            // pos must be 0..2; a cast from any other value indexes past the three slots and
            // throws.
            return mstaccelist[(int)pos];
        }
        
        // pass mstAcce as null to unequip
        public void SetEquipAcce(Sex sex, AccePartsPos pos, MasterData.Accessory mstAcce)
        {
            // A record whose id is None is treated as an unequip, so no slot ever stores a None
            // record.
            if (mstAcce != null && mstAcce.id == MasterEnum.Accessory.None)
                mstAcce = null;
            
            var eqList = sex == Sex.Male ? boyEquipAcces : girlEquipAcces;
            var mstlist = sex == Sex.Male ? boyAcceDataArray : girlAcceDataArray;
            // Both arrays are written together so the persisted ID and the cached record stay in
            // step.
            eqList[(int)pos] = mstAcce == null ? MasterEnum.Accessory.None : mstAcce.id;
            mstlist[(int)pos] = mstAcce;
        }

        public void Initialize(Inventory.Rod initialRodData)
        {
            sex = Sex.Male;
            level = 1;
            equipRodIndex = 0;
            _equipRod = initialRodData;
            exp = 0;
            // The loop bound matches the three slots per sex.
            for (int i = 0; i < 3; ++i)
            {
                SetEquipAcce(Sex.Male, (AccePartsPos)i, null);
                SetEquipAcce(Sex.Female, (AccePartsPos)i, null);
            }

            // InitializeSkillLevel only adds or raises entries and never clears existing skill
            // levels.
            InitializeSkillLevel();
        }

        public void OnLoad(Inventory inventory)
        {
            // Stored data may deserialize these arrays as null; restoring the three slots keeps
            // the loop below in range.
            if (boyEquipAcces == null) boyEquipAcces = new MasterEnum.Accessory[3];
            if (girlEquipAcces == null) girlEquipAcces = new MasterEnum.Accessory[3];

            // A stored level above the table's maximum is clamped so that BLvTable lookups by
            // level stay valid.
            if (level > MasterData.BLvTable.maxLevel)
            {
                level = MasterData.BLvTable.maxLevel;
            }
            
            // equipRodIndex must be a valid index into the loaded rod list, otherwise this
            // indexing throws.
            _equipRod = inventory._rodList[equipRodIndex];
            
            for (int i = 0; i < 3; ++i)
            {
                // Each stored ID is resolved again through master data; if the lookup gives null
                // or a None record, SetEquipAcce leaves the slot empty.
                EquipAcceBoy(boyEquipAcces[i], (AccePartsPos)i);
                EquipAcceGirl(girlEquipAcces[i], (AccePartsPos)i);
            }
        }

        public void EquipRod(Inventory.Rod rodData)
        {
            // The rod must be an element of the current inventory list; if it is not, the error is
            // logged and both the index and the rod stay unchanged.
            var idx = GameData.current.inventory._rodList.IndexOf(rodData);
            if (idx < 0)
            {
                Debug.LogError("EquipRod failed. rodData not found in rodList: " + rodData);
                return;
            }
            
            equipRodIndex = idx;
            _equipRod = rodData;
        }

        public void EquipAcceBoy(MasterEnum.Accessory id, AccePartsPos partsPos)
        {
            var mstAcce = MasterData.Accessory.Select(id);
            SetEquipAcce(Sex.Male, partsPos, mstAcce);
        }

        public void EquipAcceGirl(MasterEnum.Accessory id, AccePartsPos partsPos)
        {
            var mstAcce = MasterData.Accessory.Select(id);
            SetEquipAcce(Sex.Female, partsPos, mstAcce);
        }

        private void InitializeSkillLevel()
        {
            // Grants every skill whose record costs 0 SP, at the highest such level per kind. For
            // example, a kind with level 1 and 2 costing 0 and level 3 costing 5 ends at 2, and a
            // higher existing level is kept.
            for (int i = 0; i < MasterData.BSkill.recoards.Length; ++i)
            {
                var mst = MasterData.BSkill.recoards[i];
                if (mst.id == MasterEnum.BSkill.None)
                    continue;
                if (mst.skillPoint != 0)
                    continue;
                if (!skillLevelByID.ContainsKey((int)mst.kind) || skillLevelByID[(int)mst.kind] < mst.level)
                    skillLevelByID[(int)mst.kind] = mst.level;
            }
        }

        // 今Spを割り振れるスキルがあるか
        public void UpdateSkillPointConsumable()
        {
            skillPointConsumable = false;
            
            // For each kind, checks the cost of the next level: level 1 when unlearned, otherwise
            // lv+1 unless already at maxLevel. The first affordable one sets the flag and stops.
            // With 3 SP, level 2 of 5 and level 3 costing 3, the result is true.
            for (int i = 0; i < MasterData.BSkillKind.recoards.Length; ++i)
            {
                var mst = MasterData.BSkillKind.recoards[i];
                if (mst.id == MasterEnum.BSkillKind.None)
                    continue;

                if (!IsSkillLearned(mst.id))
                {
                    if (skillPoint >= MasterData.BSkill.Select(mst.id, 1).skillPoint)
                    {
                        skillPointConsumable = true;
                        break;
                    }
                }
                else
                {
                    var lv = GetSkillLevel(mst.id);
                    if (lv != mst.maxLevel)
                    {
                        if (skillPoint >= MasterData.BSkill.Select(mst.id, lv + 1).skillPoint)
                        {
                            skillPointConsumable = true;
                            break;
                        }
                    }
                }
            }
        }
        
        public void ConsumeSkillPoint(int sp)
        {
            // Clamped at 0, so spending more than is held leaves 0 instead of a negative value.
            skillPoint = Mathf.Max(0, skillPoint - sp);
        }

        public void ResetSkill()
        {
            // 使用済みのスキルポイントを返却
            skillPoint = 0;
            // skillPoint is zeroed first and then refilled with the skillPoint of every table
            // record before the one matching the current level. The refund is therefore all points
            // earned so far, spent or not. This relies on the records being in ascending level
            // order.
            for (int i = 0; i < MasterData.BLvTable.recoards.Length; ++i)
            {
                var record = MasterData.BLvTable.recoards[i];
                if (record.level == level)
                {
                    break;
                }

                skillPoint += record.skillPoint;
            }
            
            // 商店閲覧
            GameData.current.shopOpenData.Initialize();

            // ADVで解放されているデスト
            GameData.current.advOpenData.Reset(GetSkillLevel(MasterEnum.BSkillKind.BSkillKind_ADVDest));
            
            // デストレベルにおける自動ダイビングボタン解放状態
            GameData.current.autoBattle = false;
            
            // スキルリセット
            skillLevelByID = new System.Collections.Generic.Dictionary<int, int>();

            // 忘れスキルの初期化
            InitializeSkillLevel();
        }

        public void ResetShopSkillForUpdateOver_v120()
        {
            // Refunds the shop skill by summing the first currentLevel table entries; at level 3
            // that is 0+1+2 = 3 SP.
            int[] consumeTabel = {0, 1, 2, 4, 6, 8, 10, 10, 10};
            var currentLevel = GetSkillLevel(MasterEnum.BSkillKind.BSkillKind_Shop);
            int sum = 0;
            for (int i = 1; i <= currentLevel; ++i)
            {
                sum += consumeTabel[i - 1];
            }

            skillPoint += sum;
            
            Debug.LogFormat("ResetShopSkillForUpdateOver_v120: ConsumeSP:{0}, SP:{1}", sum, skillPoint);
            
            // The level is set to 0 rather than removed, so IsSkillLearned stays true;
            // InitializeSkillLevel then lifts it to any free level.
            skillLevelByID[(int)MasterEnum.BSkillKind.BSkillKind_Shop] = 0;
            InitializeSkillLevel();
            
            GameData.current.shopOpenData.Initialize();
        }

        public void DevelopSkill(MasterEnum.BSkillKind skillKind)
        {
            // oldLevel stays 0 for an unlearned skill; going from level 2 to 3 passes (2, 3) to
            // the unlock step.
            var oldLevel = 0;
            if (IsSkillLearned(skillKind))
            {
                oldLevel = skillLevelByID[(int)skillKind];
                skillLevelByID[(int)skillKind]++;
            }
            else
            {
                skillLevelByID.Add((int)skillKind, 1);

            }
            
            // 解放処理
            UnlockSkillFeature(skillKind, oldLevel, oldLevel + 1);
        }

        private void UnlockSkillFeature(MasterEnum.BSkillKind skillKind, int oldLevel, int newLevel)
        {
            // Opens content whose BSkillLevel lies in (oldLevel, newLevel]; going from 2 to 3
            // opens only entries that need level 3. Rods are also skipped when their releaseVer is
            // above AppConst.ReleaseVersion.
            switch (skillKind)
            {
                
                case MasterEnum.BSkillKind.BSkillKind_Shop:
                    var openManager = GameData.current.shopOpenData;
                    foreach (var mstRod in MasterData.Rod.recoards)
                    {
                        if (mstRod.BSkillLevel <= oldLevel) continue;
                        if (mstRod.BSkillLevel > newLevel)  continue;
                        if (mstRod.releaseVer > AppConst.ReleaseVersion) continue;
                        openManager.OpenNewRod(mstRod.id);
                    }
                    foreach (var mstItem in MasterData.Item.recoards)
                    {
                        if (mstItem.BSkillLevel <= oldLevel) continue;
                        if (mstItem.BSkillLevel > newLevel)  continue;
                        // Items in other categories open nothing here.
                        switch (mstItem.category)
                        {
                            case MasterEnum.ItemCategory.ItemCategory_Food: openManager.OpenNewFood(mstItem.id); break;
                            case MasterEnum.ItemCategory.ItemCategory_Ability: openManager.OpenNewAbility(mstItem.id); break;
                            case MasterEnum.ItemCategory.ItemCategory_Special: openManager.OpenNewSpecial(mstItem.id); break;
                        }
                    }
                    break;
                case MasterEnum.BSkillKind.BSkillKind_ADVDest:
                    foreach (var mstADV in MasterData.ADV.recoards)
                    {
                        if (mstADV.id == MasterEnum.ADV.None) continue;
                        if (mstADV.BSkillLevel <= oldLevel) continue;
                        if (mstADV.BSkillLevel > newLevel) continue;
                        if (!GameData.current.advOpenData.OpenNew(mstADV.id)) continue;
                    }
                    break;
            }
        }

        public int GetSkillLevel(MasterEnum.BSkillKind skillKind)
        {
            int result;
            if (skillLevelByID.TryGetValue((int)skillKind, out result))
            {
                return result;
            }
            else
            {
                return 0;
            }
        }
        public int GetSkillEffValue(MasterEnum.BSkillKind skillKind)
        {
            // Returns 0 when unlearned or when the level is 0, for example after the shop reset.
            var level = GetSkillLevel(skillKind);
            if (0 == level)
            {
                return 0;
            }
            return MasterData.BSkill.Select(skillKind, level).effValue;
        }
        public float GetSkillEffValuePercent(MasterEnum.BSkillKind skillKind)
        {
            // Scales the stored value by 1/100, so 25 becomes 0.25.
            return GetSkillEffValue(skillKind) / 100.0f;
        }

        public bool IsSkillLearned(MasterEnum.BSkillKind skillKind)
        {
            return skillLevelByID.ContainsKey((int)skillKind);
        }

        public int NextLevelTotalExp()
        {
            // Reads the cumulative exp threshold for the current level, which NextLevelNeedExp
            // compares against exp.
            return MasterData.BLvTable.Select(level).totalExp;
        }
        public int NextLevelNeedExp()
        {
            if (MasterData.BLvTable.maxLevel == level)
            {
                // -1 signals max level.
                return -1;
            }
            return NextLevelTotalExp() - exp;
        }
        public float NextLevelNeedRate()
        {
            if (MasterData.BLvTable.maxLevel == level)
            {
                return 0;
            }
            
            // Fraction of the current level already filled: with nextExp 100 and 30 still needed,
            // the result is 0.7. The clamp gives 0 when more than nextExp is still needed.
            return 1.0f - Mathf.Clamp01((float)NextLevelNeedExp() / MasterData.BLvTable.Select(level).nextExp);
        }
    }
}
