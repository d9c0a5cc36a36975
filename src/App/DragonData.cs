/*
 * Holds one dragon's persistent state: identity, race and personality, contract turns, six base
 * stats, four ability slots, three special slots and arena record. It derives the effective stats
 * from the base values plus ability and treasure bonuses. Save data goes through MessagePack and
 * DataContract using the numbered keys, while a BinaryWriter/BinaryReader pair writes a fixed
 * field sequence for BLE transfer. Factory methods build dragons from race master data, from enemy
 * or debug records, or from a seeded random roll. After deserialization, OnLoad must run to refill
 * the master-data lookups and the treasure source.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
using MessagePack;

namespace App
{
    /// <summary>
    /// The MessagePack integer keys and the DataContract members define the saved layout, so
    /// renumbering or reusing a Key breaks reading existing data. Members marked Ignore are rebuilt
    /// by OnLoad instead. As an ITreasurePossessNumObserver, the class recomputes its bonuses when
    /// the observed treasure count changes.
    /// </summary>
    [DataContract, MessagePackObject]
    public class DragonData : ITreasurePossessNumObserver
    {
        /// <summary>
        /// Sizes the abilities array and the loop in InitializeAbilities. The BLE format and
        /// ToString read exactly four slots, so changing this count needs those updated too.
        /// </summary>
        public const int AbilityMaxNum = 4; //スキルの持てる数

        /// <summary>
        /// Null until CreateFromEnemy, DebugCreate or OnLoad assigns it. While it is null,
        /// InitializeAddedStatus adds no treasure bonus and GetTreasureNum returns 0.
        /// </summary>
        ITreasurePossession _treasurePossession = null; //お宝所持品

        /// <summary>
        /// In every factory here the ID is the race value cast to int.
        /// </summary>
        [DataMember, Key(0)] public int ID { get; set; }
        /// <summary>
        /// The zero-padded four-digit form of ID, for example ID 7 gives "0007". It is not saved,
        /// so OnLoad regenerates it.
        /// </summary>
        [IgnoreDataMember, IgnoreMember] public string IDStr { get; set; }
        [DataMember, Key(1)] public int rank { get; set; }
        [DataMember, Key(2)] public string name { get; set; }
        /// <summary>
        /// Kept encrypted in memory by the anti-cheat type, and only this field is serialized. The
        /// contractTurn wrapper converts through sbyte, so only values in -128..127 round-trip.
        /// </summary>
        [DataMember, Key(3)] public ObscuredSByte __contractTurn = (sbyte) 0;
        [IgnoreDataMember, IgnoreMember]
        public int contractTurn
        {
            get { return __contractTurn.GetDecrypted(); }
            set { __contractTurn = (sbyte) value; }
        }
        [DataMember, Key(4)] public MasterEnum.DragonRace race { get; set; }
        /// <summary>
        /// The master record for race. It is not saved and stays null after construction or
        /// deserialization until a factory or OnLoad fills it. GetGrowStatusValues, the treasure
        /// bonus and GetTreasureNum all read it.
        /// </summary>
        [IgnoreDataMember, IgnoreMember]
        public MasterData.DragonRace raceData { get; set; }
        [DataMember, Key(5)] public MasterEnum.DragonPersonality personality { get; set; }
        /// <summary>
        /// Like raceData, this is a lookup that OnLoad refills from the saved personality enum.
        /// </summary>
        [IgnoreDataMember, IgnoreMember]
        public MasterData.DragonPersonality personalityData { get; set; }
        [DataMember, Key(6)] public BattleResult battleResult { get; set; }
        [DataMember, Key(7)] public int prize { get; set; } //懸賞金

        /// <summary>
        /// Base stats are saved as encrypted shorts. The baseXXX properties convert through short,
        /// so only values in -32768..32767 round-trip.
        /// </summary>
        [DataMember, Key(8)] public ObscuredShort _baseHP = (short) 0;
        [DataMember, Key(9)] public ObscuredShort _basePOW = (short) 0;
        [DataMember, Key(10)] public ObscuredShort _baseHIT = (short) 0;
        [DataMember, Key(11)] public ObscuredShort _baseDEF = (short) 0;
        [DataMember, Key(12)] public ObscuredShort _baseAVO = (short) 0;
        [DataMember, Key(13)] public ObscuredShort _baseSPD = (short) 0;
        [IgnoreDataMember, IgnoreMember]
        public int HP
        {
            // Effective stat is the base plus the ability/treasure bonus, floored at 1. Base 500
            // with bonus -600 gives 1; base 500 with bonus 30 gives 530. The other five stats
            // follow the same rule.
            get { return Mathf.Max(1, baseHP + addedHP); }
        }

        [IgnoreDataMember, IgnoreMember]
        public int POW
        {
            get { return Mathf.Max(1, basePOW + addedPOW); }
        }

        [IgnoreDataMember, IgnoreMember]
        public int HIT
        {
            get { return Mathf.Max(1, baseHIT + addedHIT); }
        }

        [IgnoreDataMember, IgnoreMember]
        public int DEF
        {
            get { return Mathf.Max(1, baseDEF + addedDEF); }
        }

        [IgnoreDataMember, IgnoreMember]
        public int AVO
        {
            get { return Mathf.Max(1, baseAVO + addedAVO); }
        }

        [IgnoreDataMember, IgnoreMember]
        public int SPD
        {
            get { return Mathf.Max(1, baseSPD + addedSPD); }
        }

        //アビリティ・お宝のボーナス
        int[] addedStatusValues = new int[] { 0, 0, 0, 0, 0, 0 }; //HP, POW, HIT, DEF, AVO, SPD
        /// <summary>
        /// The six slots line up with the GetStatusValues order. InitializeAddedStatus zeroes and
        /// refills all six on every rebuild.
        /// </summary>
        int addedHP { get { return addedStatusValues[0]; } } //アビリティ・お宝のボーナス
        int addedPOW { get { return addedStatusValues[1]; } } //アビリティ・お宝のボーナス
        int addedHIT { get { return addedStatusValues[2]; } } //アビリティ・お宝のボーナス
        int addedDEF { get { return addedStatusValues[3]; } } //アビリティ・お宝のボーナス
        int addedAVO { get { return addedStatusValues[4]; } } //アビリティ・お宝のボーナス
        int addedSPD { get { return addedStatusValues[5]; } } //アビリティ・お宝のボーナス

        /// <summary>
        /// Leaves every field at a neutral default. individualRates starts at 1 for all six stats,
        /// so dragons from CreateFromEnemy, DebugCreate and CreateRandom keep that and grow without
        /// individual variance.
        /// </summary>
        public DragonData()
        {
            ID = 0;
            IDStr = string.Empty;
            rank = 0;
            name = "no name";
            contractTurn = 0;
            race = MasterEnum.DragonRace.None;
            raceData = null;
            personality = MasterEnum.DragonPersonality.None;
            personalityData = null;
            battleResult = new BattleResult();
            prize = 0;
            baseHP = 0;
            basePOW = 0;
            baseHIT = 0;
            baseDEF = 0;
            baseAVO = 0;
            baseSPD = 0;
            for (int i = 0; i < addedStatusValues.Length; i++)
            {
                addedStatusValues[i] = 0;
            }
            // Holds four null slots. ToString, SerializeForBLE, the bonus rebuild and the ability
            // counter dereference each slot, so InitializeAbilities or deserialization must fill
            // them first.
            abilities = new AbilityData[AbilityMaxNum];
            specials = new Specials();
            aiSetID = 0;
            contractPeriod = 0;
            individualRates = new float[] { 1f, 1f, 1f, 1f, 1f, 1f };
            _treasurePossession = null;
        }

        //ドラゴンの素質系のんステータス
        [IgnoreDataMember, IgnoreMember]
        public int baseHP
        {
            get { return _baseHP.GetDecrypted(); }
            set { _baseHP = (short) value; }
        }
        [IgnoreDataMember, IgnoreMember]
        public int basePOW
        {
            get { return _basePOW.GetDecrypted(); }
            set { _basePOW = (short) value; }
        }
        [IgnoreDataMember, IgnoreMember]
        public int baseHIT
        {
            get { return _baseHIT.GetDecrypted(); }
            set { _baseHIT = (short) value; }
        }
        [IgnoreDataMember, IgnoreMember]
        public int baseDEF
        {
            get { return _baseDEF.GetDecrypted(); }
            set { _baseDEF = (short) value; }
        }
        [IgnoreDataMember, IgnoreMember]
        public int baseAVO
        {
            get { return _baseAVO.GetDecrypted(); }
            set { _baseAVO = (short) value; }
        }
        [IgnoreDataMember, IgnoreMember]
        public int baseSPD
        {
            get { return _baseSPD.GetDecrypted(); }
            set { _baseSPD = (short) value; }
        }

        /// <summary>
        /// Each call returns a fresh array in HP, POW, HIT, DEF, AVO, SPD order, so changing it
        /// does not touch this dragon.
        /// </summary>
        public int[] GetStatusValues()
        {
            return new int[] { HP, POW, HIT, DEF, AVO, SPD };
        }
        public int[] GetBaseStatusValues()
        {
            return new int[] { baseHP, basePOW, baseHIT, baseDEF, baseAVO, baseSPD };
        }
        public int[] GetAddedStatusValues()
        {
            return new int[] { addedHP, addedPOW, addedHIT, addedDEF, addedAVO, addedSPD };
        }
        /// <summary>
        /// Expects at least six values in HP, POW, HIT, DEF, AVO, SPD order. Each stat is compared
        /// before it is overwritten, so achievement progress is reported only for stats that rise.
        /// Base POW 300 set to 350 reports 350; set to 300 or lower, it reports nothing.
        /// </summary>
        public void SetBaseStatusValues(int[] setValues)
        {
            if (baseHP < setValues[0])
            {
                AchievementUtil.SetProgress(MasterEnum.AchievementKind.HP, setValues[0]);
            }
            baseHP = setValues[0];

            if (basePOW < setValues[1])
            {
                AchievementUtil.SetProgress(MasterEnum.AchievementKind.POW, setValues[1]);
            }
            basePOW = setValues[1];
            
            if (baseHIT < setValues[2])
            {
                AchievementUtil.SetProgress(MasterEnum.AchievementKind.HIT, setValues[2]);
            }
            baseHIT = setValues[2];
            
            if (baseDEF < setValues[3])
            {
                AchievementUtil.SetProgress(MasterEnum.AchievementKind.DEF, setValues[3]);
            }
            baseDEF = setValues[3];
            
            if (baseAVO < setValues[4])
            {
                AchievementUtil.SetProgress(MasterEnum.AchievementKind.AVO, setValues[4]);
            }
            baseAVO = setValues[4];
            
            if (baseSPD < setValues[5])
            {
                AchievementUtil.SetProgress(MasterEnum.AchievementKind.SPD, setValues[5]);
            }
            baseSPD = setValues[5];
        }
        /// <summary>
        /// Per-stat growth is race rate × personality rate × individual rate, truncated toward zero
        /// by the int cast: 10 × 1.2 × 0.9 = 10.8 gives 10. It needs raceData and personalityData,
        /// so call it only after a factory or OnLoad has set them.
        /// </summary>
        public int[] GetGrowStatusValues()
        {
            return new int[] { (int)(raceData.HPRate * personalityData.hpRate * individualRates[0]),
                (int)(raceData.POWRate * personalityData.powRate * individualRates[1]),
                (int)(raceData.HITRate * personalityData.hitRate * individualRates[2]),
                (int)(raceData.DEFRate * personalityData.defRate * individualRates[3]),
                (int)(raceData.AVORate * personalityData.avoRate * individualRates[4]),
                (int)(raceData.SPDRate * personalityData.spdRate * individualRates[5]) };
        }

        /// <summary>ターン経過</summary>
        public void IncreaseTurn(int addNum = 1)
        {
            // Clamps to contractPeriod: turn 68, period 70 and addNum 5 give 70. Progress is
            // reported with the clamped turn, while the game-wide total turn rises by exactly one
            // per call whatever addNum is.
            contractTurn = Mathf.Min(contractTurn + addNum, contractPeriod);
            AchievementUtil.SetProgress(MasterEnum.AchievementKind.Turn, contractTurn);

            GameData.current.totalTurn++;
        }

        /// <summary>契約可能期間を伸ばす</summary>
        public void AddMaxTurn(int turn)
        {
            // After the clamped update, asks the footer UI to redraw its turn display so it reads
            // the new period.
            contractPeriod = Mathf.Min(contractPeriod + turn, AppConst.MaxContractPeriod); //70を上限にしとく
            FooterUICtrl.instance.UpdateTurnDisplay();
        }
        public int GetRemainTurn()
        {
            // Remaining turns are the period minus the turns used; period 30 with turn 12 leaves
            // 18.
            return contractPeriod - contractTurn;
        }

        //AbilityData
        [DataMember, Key(14)] public AbilityData[] abilities { get; set; }
        /// <summary>
        /// One ability slot. Only the encrypted ID is saved; data and kindData are master-data
        /// lookups that OnLoad refills from it.
        /// </summary>
        [DataContract, MessagePackObject]
        public class AbilityData
        {
            [DataMember, Key(0)] public ObscuredShort __ID = (short) 0;
            [IgnoreDataMember, IgnoreMember]
            public MasterEnum.Ability ID
            {
                get { return (MasterEnum.Ability) __ID.GetDecrypted(); }
            }
            [IgnoreDataMember, IgnoreMember]
            public MasterData.Ability data;
            [IgnoreDataMember, IgnoreMember]
            public MasterData.AbilityKind kindData;

            public AbilityData()
            {
            }
            /// <summary>
            /// Does nothing when the ID is unchanged, so no lookup, recalculation or achievement
            /// happens then. Otherwise it stores the new ID and reloads master data. With the flag
            /// set, it rebuilds the bonuses of GameData.current.currentDragon, since the slot holds
            /// no link to its owner, and adds one ability achievement.
            /// </summary>
            public void Change(MasterEnum.Ability newID, bool withInitializeAddedStatus = true)
            {
                if (ID == newID) return;
                
                __ID = (short)newID;
                // OnLoad must follow the ID write so that data and kindData match the new ID
                // before any bonus rebuild reads them.
                OnLoad();
                
                if (withInitializeAddedStatus)
                {
                    GameData.current.currentDragon.InitializeAddedStatus();
                    AchievementUtil.AddProgress(MasterEnum.AchievementKind.Ability, 1);
                }
            }

            public void OnLoad()
            {
                // The ability record is looked up first because the kind lookup needs its kind
                // field.
                data = MasterData.Ability.Select(ID);
                kindData = MasterData.AbilityKind.Select(data.kind);
            }
        }

        //特技
        [DataMember, Key(15)] public Specials specials { get; set; }
        /// <summary>
        /// Three special slots. The encrypted IDs in __ary are saved, and mstAry holds the matching
        /// master records, which LoadMasterData rebuilds for all slots at once.
        /// </summary>
        [DataContract, MessagePackObject]
        public class Specials
        {
            [DataMember, Key(0)] public ObscuredShort[] __ary = new ObscuredShort[3]; //MasterEnum.Specialのデータ
            [IgnoreDataMember, IgnoreMember]
            public int Length { get { return __ary.Length; } }
            [IgnoreDataMember, IgnoreMember]
            public MasterData.Special[] mstAry = new MasterData.Special[3]; //__aryから本物を引っ張ってくる

            [IgnoreDataMember, IgnoreMember]
            public MasterEnum.Special this[int i]
            {
                get
                {
                    // Valid indices are 0..2 for the fixed three-slot array; any other index
                    // throws ArgumentException with the index and length in the message.
                    if (i >= 0 && i < __ary.Length)
                    {
                        return (MasterEnum.Special)__ary[i].GetDecrypted();
                    }
                    else
                    {
                        throw new System.ArgumentException("意図しないIndexです i:" + i + ", len:" + __ary.Length);
                    }
                }
            }

            public Specials()
            {
            }

            /// <summary>入手初期化</summary>
            public void Set(MasterEnum.Special[] setAry)
            {
                // Copies only as many IDs as both arrays hold. A two-element input fills slots 0
                // and 1 and leaves slot 2 as it was; then all three master records are reloaded.
                for (int i = 0, len = Mathf.Min(__ary.Length, setAry.Length); i < len; i++)
                { //配列長さは合わせる
                    __ary[i] = (short)setAry[i];
                }
                LoadMasterData();
            }
            /// <summary>
            /// Returns the cached master record, which reflects the slot only after Set, Change or
            /// OnLoad has run. A slot outside 0..2 throws from the array access.
            /// </summary>
            public MasterData.Special GetData(int slot)
            {
                return mstAry[slot];
            }
            /// <summary>i = newID; </summary>
            public void Change(MasterEnum.Special newID, int oldSlot)
            {
                // The comparison uses the decrypted short values. An equal ID returns early,
                // skipping the reload and the achievement.
                if ((short)__ary[oldSlot] == (short)newID) return;
                
                __ary[oldSlot] = (short)newID;
                LoadMasterData();
                AchievementUtil.AddProgress(MasterEnum.AchievementKind.Special, 1);
            }
            /// <summary>i = newID; </summary>
            public void Change(MasterEnum.Special oldID, MasterEnum.Special newID)
            {
                // Replaces only the first slot holding oldID; if oldID appears twice, the second
                // stays.
                for (int i = 0; i < __ary.Length; i++)
                {
                    if ((short)__ary[i] == (short)oldID)
                    { //同じIDがなかったら何もしない
                        Change(newID, i);
                        break;
                    }
                }		
            }
            
            public void OnLoad()
            {
                LoadMasterData();
            }

            /// <summary>マスタから引っ張ってくる</summary>
            void LoadMasterData()
            {
                // Rebuilds every slot, not just a changed one, so mstAry mirrors __ary after each
                // run.
                for (int i = 0; i < __ary.Length; i++)
                {
                    this.mstAry[i] = MasterData.Special.Select((MasterEnum.Special)__ary[i].GetDecrypted());
                }
            }
        }

        [DataMember, Key(16)] public int aiSetID { get; set; } //AIセットID
        /// <summary>
        /// Uses the same encrypted sbyte storage as the turn counter, so the period also
        /// round-trips only within -128..127. IncreaseTurn clamps contractTurn to this value.
        /// </summary>
        [DataMember, Key(17)] public ObscuredSByte __contractPeriod = (sbyte)0; //契約期間
        [IgnoreDataMember, IgnoreMember]
        public int contractPeriod
        {
            get { return __contractPeriod.GetDecrypted(); }
            set { __contractPeriod = (sbyte)value; }
        }
        //ドラゴン個別成長ボーナス
        [DataMember, Key(18)] public float[] individualRates { get; set; } //HP, POW, HIT, DEF, AVO, SPD

        //スカウトした日時（仲間付けした日時）
        [DataMember, Key(19)] public DateTime contractDate { get; set; }

        /// <summary>
        /// A text dump of the saved fields. It reads abilities 0..3 and specials 0..2 directly, so
        /// every ability slot must be non-null.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.AppendLine("ID:" + ID);
            sb.AppendLine("rank:" + rank);
            sb.AppendLine("name:" + name);
            sb.AppendLine("contractTurn:" + contractTurn);
            sb.AppendLine("race: " + race);
            sb.AppendLine("personality: " + personality);
            sb.AppendLine("totalBattle: " + battleResult.totalBattle);
            sb.AppendLine("totalWin: " + battleResult.totalWin);
            sb.AppendLine("prize: " + prize );
            sb.AppendLine("baseHP: " + baseHP );
            sb.AppendLine("basePOW: " + basePOW );
            sb.AppendLine("baseHIT: " + baseHIT );
            sb.AppendLine("baseDEF: " + baseDEF );
            sb.AppendLine("baseAVO: " + baseAVO );
            sb.AppendLine("baseSPD: " + baseSPD );
            sb.AppendLine("abi0: " + abilities[0].ID);
            sb.AppendLine("abi1: " + abilities[1].ID);
            sb.AppendLine("abi2: " + abilities[2].ID);
            sb.AppendLine("abi3: " + abilities[3].ID);
            sb.AppendLine("sp0: " + specials[0] );
            sb.AppendLine("sp1: " + specials[1] );
            sb.AppendLine("sp2: " + specials[2] );
            sb.AppendLine("aiSet: " + aiSetID);
            sb.AppendLine("contractPeriod: " + contractPeriod );
            sb.AppendLine("contractDate: " + contractDate );

            return sb.ToString();
        }

        /// <summary>
        /// Reads fields in exactly the order SerializeForBLE writes them, so any change to one side
        /// must be mirrored on the other. contractDate, individualRates and treasure data are not
        /// in this stream and keep constructor defaults. raceData, personalityData and IDStr stay
        /// unset until OnLoad is called.
        /// </summary>
        public static DragonData DeserializeForBLE(System.IO.BinaryReader reader)
        {
            var data = new DragonData();
            data.ID = reader.ReadInt32();
            data.rank = reader.ReadInt32();
            // BinaryReader.ReadString expects the length-prefixed string that
            // BinaryWriter.Write(string) produces.
            data.name = reader.ReadString();
            data.contractTurn = reader.ReadInt32();
            data.race = (MasterEnum.DragonRace)reader.ReadInt32();
            data.personality = (MasterEnum.DragonPersonality)reader.ReadInt32();
            data.battleResult.totalBattle = reader.ReadInt32();
            data.battleResult.totalWin = reader.ReadInt32();
            data.prize = reader.ReadInt32();
            data.baseHP = reader.ReadInt32();
            data.basePOW = reader.ReadInt32();
            data.baseHIT = reader.ReadInt32();
            data.baseDEF = reader.ReadInt32();
            data.baseAVO = reader.ReadInt32();
            data.baseSPD = reader.ReadInt32();
            var abilities = new MasterEnum.Ability[AbilityMaxNum];
            abilities[0] = (MasterEnum.Ability)reader.ReadInt32();
            abilities[1] = (MasterEnum.Ability)reader.ReadInt32();
            abilities[2] = (MasterEnum.Ability)reader.ReadInt32();
            abilities[3] = (MasterEnum.Ability)reader.ReadInt32();
            // Builds the four ability slots and their lookups. No treasure source is attached yet,
            // so the rebuild inside counts only ability bonuses.
            data.InitializeAbilities(abilities);
            var specials = new MasterEnum.Special[3];
            specials[0] = (MasterEnum.Special)reader.ReadInt32();
            specials[1] = (MasterEnum.Special)reader.ReadInt32();
            specials[2] = (MasterEnum.Special)reader.ReadInt32();
            data.specials.Set(specials);
            data.aiSetID = reader.ReadInt32();
            data.contractPeriod = reader.ReadInt32();
            
            return data;
        }
        /// <summary>
        /// Writes 24 values, 23 of them Int32 plus the name as a length-prefixed string, matching
        /// DeserializeForBLE's reads. All four ability slots must be filled.
        /// </summary>
        public static void SerializeForBLE(System.IO.BinaryWriter writer, DragonData data)
        {
            writer.Write(data.ID);
            writer.Write(data.rank);
            writer.Write(data.name);
            writer.Write(data.contractTurn);
            writer.Write((int)data.race);
            writer.Write((int)data.personality);
            writer.Write(data.battleResult.totalBattle);
            writer.Write(data.battleResult.totalWin);
            writer.Write(data.prize);
            writer.Write(data.baseHP);
            writer.Write(data.basePOW);
            writer.Write(data.baseHIT);
            writer.Write(data.baseDEF);
            writer.Write(data.baseAVO);
            writer.Write(data.baseSPD);
            writer.Write((int)data.abilities[0].ID);
            writer.Write((int)data.abilities[1].ID);
            writer.Write((int)data.abilities[2].ID);
            writer.Write((int)data.abilities[3].ID);
            writer.Write((int)data.specials[0]);
            writer.Write((int)data.specials[1]);
            writer.Write((int)data.specials[2]);
            writer.Write(data.aiSetID);
            writer.Write(data.contractPeriod);
        }

        //個人戦績
        [DataContract, MessagePackObject]
        public class BattleResult
        {
            public BattleResult()
            {
            }
            [DataMember, Key(0)] public int totalBattle { get; set; } //闘技場総対戦数
            [DataMember, Key(1)] public int totalWin { get; set; } //闘技場総勝利数

            /// <summary>
            /// Copies both counters from src by value; src must be non-null.
            /// </summary>
            public void Set(BattleResult src)
            {
                totalBattle = src.totalBattle;
                totalWin = src.totalWin;
            }
        }

        /// <summary>
        /// Builds a newly scouted dragon of the given race. It is the only factory here that ends
        /// with OnLoad, so it is the only one that returns with the shared treasure inventory
        /// attached and observer registration done.
        /// </summary>
        public static DragonData Create(MasterEnum.DragonRace race)
        {
            var drg = new DragonData();
            drg.ID = (int)race;
            // ToString("D4") pads to at least four digits, so 12 becomes "0012".
            drg.IDStr = drg.ID.ToString("D4");
            drg.rank = 0;
            drg.name = string.Empty;
            drg.race = race;
            var raceMst = MasterData.DragonRace.Select(drg.race);
            drg.raceData = raceMst;
            //個性　ここでは仮で、「まじめ」以外のもののどれかが来る事とする
            float randomRate = raceMst.randomRate / 100f;
            // randomRate is a percentage from race master data. A value of 20 gives 0.2, so each
            // of the six individual rates is drawn between 0.8 and 1.2, as Unity's float Range
            // includes both ends.
            for (int i = 0; i < drg.individualRates.Length; i++)
            {
                drg.individualRates[i] = UnityEngine.Random.Range(1f - randomRate, 1f + randomRate);
            }
            // The integer Range starts at 1 and excludes its upper bound, so record 0 of the
            // personality table is never chosen here.
            int randomIndex = UnityEngine.Random.Range(1, MasterData.DragonPersonality.recoards.Length);
            drg.personality = MasterData.DragonPersonality.recoards[randomIndex].id;
            drg.personalityData = MasterData.DragonPersonality.recoards[randomIndex];
            //Baseステータスに、ばらつきを加え
            drg.baseHP = Utility.RoundToInt(raceMst.HP * drg.individualRates[0]);
            // Like HP above, each base stat is the race value scaled by the matching individual
            // rate and rounded: race HP 500 with rate 1.1 gives 550.
            drg.basePOW = Utility.RoundToInt(raceMst.POW * drg.individualRates[1]);
            drg.baseHIT = Utility.RoundToInt(raceMst.HIT * drg.individualRates[2]);
            drg.baseDEF = Utility.RoundToInt(raceMst.DEF * drg.individualRates[3]);
            drg.baseAVO = Utility.RoundToInt(raceMst.AVO * drg.individualRates[4]);
            drg.baseSPD = Utility.RoundToInt(raceMst.SPD * drg.individualRates[5]);

            // Abilities are built before OnLoad, so this rebuild has no treasure source; OnLoad
            // below rebuilds again with it.
            drg.InitializeAbilities(raceMst.abilities);
            drg.specials.Set(raceMst.specials);
            drg.aiSetID = 0;
            //契約ターン追加していきます (契約期間　＝　本来の契約期間　＋　ターン期間追加効果値)
            int addTurnNum = (int)GameData.current.additionalTurn;
            // Period is the race period plus the game's additional turns, capped by
            // AppConst.MaxInitialContractPeriod. Race 20 plus 5 gives 25 unless the cap is lower.
            drg.contractPeriod = Mathf.Min(raceMst.contractPeriod + addTurnNum, AppConst.MaxInitialContractPeriod);

            // OnLoad refreshes IDStr and the lookups, attaches the shared treasure inventory,
            // recomputes bonuses including treasure, and registers this dragon for treasure-count
            // changes.
            drg.OnLoad();
            return drg;
        }

        /// <summary>
        /// Copies fixed stats, abilities, specials and the AI set from the enemy record. Individual
        /// rates stay at 1, and without OnLoad the dragon is not registered as a treasure observer.
        /// </summary>
        public static DragonData CreateFromEnemy(MasterEnum.Enemy enemy)
        {
            var mst = MasterData.Enemy.Select(enemy);
            var drg = new DragonData();
            drg.ID = (int) mst.race;
            drg.IDStr = drg.ID.ToString("D4");
            drg.rank = 0;
            drg.race = mst.race;
            drg.raceData = MasterData.DragonRace.Select(drg.race);
            drg.name = (string)drg.raceData.name;
            drg.personality = mst.personality;
            drg.personalityData = MasterData.DragonPersonality.Select(drg.personality);
            drg.baseHP = mst.HP;
            drg.basePOW = mst.POW;
            drg.baseHIT = mst.HIT;
            drg.baseDEF = mst.DEF;
            drg.baseAVO = mst.AVO;
            drg.baseSPD = mst.SPD;

            // A fixed possession is attached only for a positive treasure count. Attaching it
            // before InitializeAbilities lets the bonus rebuild there include the treasure bonus.
            if (mst.treasureNum > 0)
            {
                var possession = new TreasurePossessionFixed();
                possession.UpdateByInventory(mst.race, mst.treasureNum);
                drg._treasurePossession = possession;
            }

            drg.InitializeAbilities(mst.abilities);
            drg.specials.Set(mst.specials);
            drg.aiSetID = mst.aiSetID;
            // With period 0 and turn 0, GetRemainTurn returns 0 for this dragon.
            drg.contractPeriod = 0;
            return drg;
        }

        /// <summary>
        /// Same construction as CreateFromEnemy, but from a debug record keyed by string, which
        /// also supplies rank and name.
        /// </summary>
        public static DragonData DebugCreate(string debugDragonID)
        {
            var mst = MasterData.DebugDragonData.Select(debugDragonID);
            var drg = new DragonData();
            drg.ID = (int) mst.race;
            drg.IDStr = drg.ID.ToString("D4");
            drg.rank = mst.rank;
            drg.name = mst.name;
            drg.race = mst.race;
            drg.raceData = MasterData.DragonRace.Select(drg.race);
            drg.personality = mst.personality;
            drg.personalityData = MasterData.DragonPersonality.Select(drg.personality);
            drg.baseHP = mst.HP;
            drg.basePOW = mst.POW;
            drg.baseHIT = mst.HIT;
            drg.baseDEF = mst.DEF;
            drg.baseAVO = mst.AVO;
            drg.baseSPD = mst.SPD;

            if (mst.treasureNum > 0)
            {
                var possession = new TreasurePossessionFixed();
                possession.UpdateByInventory(mst.race, mst.treasureNum);
                drg._treasurePossession = possession;
            }

            drg.InitializeAbilities(mst.abilities);
            drg.specials.Set(mst.specials);
            drg.aiSetID = mst.aiSetID;
            drg.contractPeriod = 0;
            return drg;
        }

        /// <summary>ランダムにつくったドラゴンを返す </summary>
        public static DragonData CreateRandom(int randomSeed)
        {
            // Seeds Unity's shared random generator, so the same seed with the same master tables
            // yields the same dragon. It also resets the sequence for any later Random use
            // elsewhere.
            UnityEngine.Random.InitState(randomSeed);

            //種族は全部
            var raceList = new List<MasterEnum.DragonRace>();
            // Every race except None is a candidate.
            for (int i = 0; i < MasterData.DragonRace.recoards.Length; i++)
            {
                if (MasterData.DragonRace.recoards[i].id == MasterEnum.DragonRace.None) continue; //None
                raceList.Add(MasterData.DragonRace.recoards[i].id);
            }
            var race = raceList[(UnityEngine.Random.Range(0, raceList.Count - 1))]; //ランダムに持ってくる

            var personalityList = new List<MasterEnum.DragonPersonality>();
            for (int i = 0; i < MasterData.DragonPersonality.recoards.Length; i++)
            {
                if (MasterData.DragonPersonality.recoards[i].id == MasterEnum.DragonPersonality.None) continue; //None
                personalityList.Add(MasterData.DragonPersonality.recoards[i].id);
            }
            var personality = personalityList[UnityEngine.Random.Range(0, personalityList.Count - 1)]; //ランダムに持ってくる

            //アビリティは全部
            var abilityIDList = new List<MasterEnum.AbilityKind>(); //ペア
            // Candidates are ability kinds, not abilities. Each chosen kind is later resolved to
            // one concrete ability at a level drawn from 1..3.
            for (int i = 0; i < MasterData.AbilityKind.recoards.Length; i++)
            {
                if (MasterData.AbilityKind.recoards[i].id == MasterEnum.AbilityKind.None) continue; //None
                abilityIDList.Add(MasterData.AbilityKind.recoards[i].id);
            }
            // Draws four indices into the kind list, one for each ability slot.
            var abilityIndices = Utility.MakeRandomIndices(0, abilityIDList.Count, AbilityMaxNum); //4つだけランダムに抽出しとく

            //特技の種類は全部
            var typeHash = new HashSet<int>();
            // Specials are grouped by kind. The HashSet keeps each kind once, so a kind shared by
            // many specials is not weighted more.
            for (int i = 0; i < MasterData.Special.recoards.Length; i++)
            {
                if (MasterData.Special.recoards[i].id == MasterEnum.Special.None)
                    continue; //None

                typeHash.Add(MasterData.Special.recoards[i].kind);
            }
            var typeInices = Utility.MakeRandomIndices(0, typeHash.Count, 3); //3つだけランダムに抽出しとく
            // The indices drawn above address this list, which is copied from the set after it is
            // fully built.
            var typeList = new List<int>(typeHash);

            var drg = new DragonData();
            drg.ID = (int)race;
            drg.IDStr = drg.ID.ToString("D4");
            drg.rank = 0;
            drg.name = "Random";
            drg.race = race;
            drg.raceData = MasterData.DragonRace.Select(drg.race);
            drg.personality = personality;
            drg.personalityData = MasterData.DragonPersonality.Select(drg.personality);
            //ランダムに入れる
            drg.baseHP = UnityEngine.Random.Range(400, AppConst.StatusMaxValueArray[0]);
            // Each base stat is drawn from a fixed floor up to, but not including, the matching
            // AppConst.StatusMaxValueArray entry, since the integer Range excludes its maximum.
            drg.basePOW = UnityEngine.Random.Range(500, AppConst.StatusMaxValueArray[1]);
            drg.baseHIT = UnityEngine.Random.Range(400, AppConst.StatusMaxValueArray[2]);
            drg.baseDEF = UnityEngine.Random.Range(200, AppConst.StatusMaxValueArray[3]);
            drg.baseAVO = UnityEngine.Random.Range(200, AppConst.StatusMaxValueArray[4]);
            drg.baseSPD = UnityEngine.Random.Range(400, AppConst.StatusMaxValueArray[5]);

            // Range(1, 4) yields 1, 2 or 3, which is passed with the kind to pick one ability
            // record.
            var abilityIDs = new MasterEnum.Ability[] {
                MasterData.Ability.Select(abilityIDList[abilityIndices[0]], UnityEngine.Random.Range(1, 4)).id,
                MasterData.Ability.Select(abilityIDList[abilityIndices[1]], UnityEngine.Random.Range(1, 4)).id,
                MasterData.Ability.Select(abilityIDList[abilityIndices[2]], UnityEngine.Random.Range(1, 4)).id,
                MasterData.Ability.Select(abilityIDList[abilityIndices[3]], UnityEngine.Random.Range(1, 4)).id
            };
            drg.InitializeAbilities(abilityIDs);

            var specialIDs = new MasterEnum.Special[] {
                MasterData.Special.Select(typeList[typeInices[0]], UnityEngine.Random.Range(1, 4)).id,
                MasterData.Special.Select(typeList[typeInices[1]], UnityEngine.Random.Range(1, 4)).id,
                MasterData.Special.Select(typeList[typeInices[2]], UnityEngine.Random.Range(1, 4)).id
            };
            drg.specials.Set(specialIDs);

            drg.aiSetID = 801;
            drg.contractPeriod = 0;

            return drg;
        }

        /// <summary>
        /// Needs at least AbilityMaxNum IDs. Each slot is replaced by a new AbilityData, and Change
        /// with the flag off only stores the ID. Change returns before loading when the ID casts to
        /// the new slot's initial 0, so the explicit OnLoad sets data and kindData either way.
        /// </summary>
        void InitializeAbilities(MasterEnum.Ability[] abilityIDs)
        {
            //アビリティ確保
            for (int i = 0; i < AbilityMaxNum; i++)
            {
                abilities[i] = new AbilityData();
                abilities[i].Change(abilityIDs[i], false);
                abilities[i].OnLoad();
            }

            // Bonuses are recomputed once, after all four slots are ready, because the rebuild
            // reads every slot's data.
            InitializeAddedStatus();
        }
        /// <summary>
        /// Rebuilds in order: zero all six slots, add the treasure bonus when a possession is
        /// attached, then add each non-None ability's six values. Treasure HP +40 plus abilities
        /// with HP +10 and +5 give addedHP 55. Needs raceData when a possession is attached, and
        /// loaded data for every non-None ability.
        /// </summary>
        void InitializeAddedStatus()
        {
            for (int i = 0; i < addedStatusValues.Length; i++)
            {
                addedStatusValues[i] = 0;
            }
            if (_treasurePossession != null)
            {
                //お宝を装備してればお宝のステータス増加
                int[] bonusValues = Utility.MakeTreasureBonusStatusValues(raceData,_treasurePossession.PossessNum(raceData.seqNumber));
                for (int i = 0; i < addedStatusValues.Length; i++)
                {
                    addedStatusValues[i] += bonusValues[i];
                }
            }

            for (int i = 0; i < abilities.Length; i++)
            {
                // None slots contribute nothing, and their data is not read.
                if (abilities[i].ID == MasterEnum.Ability.None) continue;

                var mst = abilities[i].data;
                addedStatusValues[0] += mst.addHP;
                addedStatusValues[1] += mst.addPOW;
                addedStatusValues[2] += mst.addHIT;
                addedStatusValues[3] += mst.addDEF;
                addedStatusValues[4] += mst.addAVO;
                addedStatusValues[5] += mst.addSPD;
            }
        }

        /// <summary>
        /// Counts slots whose ID is not None across the whole abilities array.
        /// </summary>
        public int GetLearnedAiblityNum()
        {
            int num = 0;
            for (int i = 0; i < abilities.Length; i++)
            {
                if (abilities[i].ID == MasterEnum.Ability.None) continue;

                num++;
            }
            return num;
        }

        /// <summary>
        /// Same count for the three special slots, read through the bounds-checked indexer.
        /// </summary>
        public int GetLearnedSpecialNum()
        {
            int num = 0;
            for (int i = 0; i < specials.Length; i++)
            {
                if (specials[i] == MasterEnum.Special.None) continue;

                num++;
            }
            return num;
        }

        /// <summary>
        /// Asks the attached possession for the count under this race's seqNumber, so raceData must
        /// be loaded whenever a possession is attached.
        /// </summary>
        public int GetTreasureNum()
        {
            if (_treasurePossession == null)
            {
                return 0;
            }
            return _treasurePossession.PossessNum(raceData.seqNumber);
        }

        /// <summary>
        /// Observer callback: a changed treasure count feeds straight into a full bonus rebuild, so
        /// effective stats update without reloading.
        /// </summary>
        public void OnTreasurePossesNumChanged()
        {
            InitializeAddedStatus();
        }

        /// <summary>
        /// Run after deserialization and before any stat, growth or treasure call, because it
        /// rebuilds every value that is not saved. Passing a possession replaces the shared
        /// TreasurePossessionInventory for this dragon.
        /// </summary>
        public void OnLoad(ITreasurePossession traesurePossessionOverride = null)
        {
            IDStr = ID.ToString("D4");
            raceData = MasterData.DragonRace.Select(race);
            personalityData = MasterData.DragonPersonality.Select(personality);

            for (int i = 0; i < abilities.Length; i++)
            {
                // Every ability slot must be non-null here; the saved array supplies them.
                abilities[i].OnLoad();
            }

            specials.OnLoad();

            // The possession must be attached before the rebuild below so the treasure bonus is
            // included.
            _treasurePossession = traesurePossessionOverride != null ? traesurePossessionOverride : TreasurePossessionInventory.instance;
            InitializeAddedStatus();

            _treasurePossession.ObserveChangeNum(this); //こっちはお宝が変わるときに反映
        }
    }

}
