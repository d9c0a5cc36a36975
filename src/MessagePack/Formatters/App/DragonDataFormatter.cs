// Formatters for the dragon and the breeder (MessagePack 1.x, resolved through GeneratedResolver).

#pragma warning disable 168, 219, 414

namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Serializes AbilityData as a one-element MessagePack array rather than a map. Position, not
    /// name, identifies the member, so the output is smaller but element order is part of the
    /// format and must not change.
    /// </summary>
    public sealed class DragonData_AbilityDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.DragonData.AbilityData>
    {

        /// <summary>
        /// Returns bytes written. A null value becomes a single nil byte, as in the map formatters.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.DragonData.AbilityData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // This helper writes the count into a single fixarray header byte, which can hold at
            // most 15. It only suits small fixed counts like this one.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 1);
            // __ID is an ObscuredShort and is written by whatever formatter the resolver supplies
            // for that type, as the first and only element.
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Serialize(ref bytes, offset, value.__ID, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// Reads positionally. An array longer than one element has its extra elements skipped, and
        /// an empty array leaves __ID at its default.
        /// </summary>
        public global::App.DragonData.AbilityData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // length is the element count actually present in the input, which may differ from the
            // one this Serialize writes.
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            // The default is kept when the array has no element 0.
            var ____ID__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort);

            // i is the element position; case 0 maps to __ID.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        ____ID__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        // Elements past the known position are skipped whole, so a longer array
                        // still reports its full size.
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                // Each branch sets readSize to the bytes its element used.
                offset += readSize;
            }

            // The total consumed, header included, for the caller to advance by.
            readSize = offset - startOffset;

            // AbilityData needs a parameterless constructor and a settable __ID.
            var ____result = new global::App.DragonData.AbilityData();
            ____result.__ID = ____ID__;
            return ____result;
        }
    }

    /// <summary>
    /// Serializes BattleResult as the two-element array [totalBattle, totalWin], with no keys.
    /// </summary>
    public sealed class DragonData_BattleResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.DragonData.BattleResult>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.DragonData.BattleResult value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // Two elements, written in the order Deserialize expects them: position 0 then
            // position 1.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 2);
            // WriteInt32 picks the smallest MessagePack integer form for the value. For example,
            // 10 takes one byte, while 1000 needs a 3-byte uint16 encoding.
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.totalBattle);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.totalWin);
            return offset - startOffset;
        }

        /// <summary>
        /// A nil input returns null and consumes one byte.
        /// </summary>
        public global::App.DragonData.BattleResult Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // A shorter array leaves later members at 0. For example, the input [5] gives
            // totalBattle 5 and totalWin 0.
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var __totalBattle__ = default(int);
            var __totalWin__ = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // ReadInt32 accepts whichever integer width the writer chose, as long as
                        // the value fits in an int.
                        __totalBattle__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 1:
                        __totalWin__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    default:
                        // Any third or later element is skipped.
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // readSize reports the whole array, not just its last element.
            readSize = offset - startOffset;

            // Both members are set from the locals, which stay 0 if the input was short.
            var ____result = new global::App.DragonData.BattleResult();
            ____result.totalBattle = __totalBattle__;
            ____result.totalWin = __totalWin__;
            return ____result;
        }
    }

    /// <summary>
    /// Serializes Specials as a one-element array whose single element is the ObscuredShort array
    /// __ary.
    /// </summary>
    public sealed class DragonData_SpecialsFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.DragonData.Specials>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.DragonData.Specials value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 1);
            // The whole ObscuredShort array is handed to the resolver's formatter for that array
            // type. Its elements are written there, not here.
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort[]>().Serialize(ref bytes, offset, value.__ary, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// A nil input gives null. An empty outer array gives a Specials whose __ary is null.
        /// </summary>
        public global::App.DragonData.Specials Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // length is the outer array's count, normally 1.
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____ary__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort[]);

            // Only position 0 is stored; the loop still walks every element so the consumed size
            // stays correct.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        ____ary__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        // Extra outer elements are skipped with their full contents.
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // The total consumed, including the outer header and the inner array.
            readSize = offset - startOffset;

            // __ary is assigned the array exactly as that formatter returned it.
            var ____result = new global::App.DragonData.Specials();
            ____result.__ary = ____ary__;
            return ____result;
        }
    }

    /// <summary>
    /// Serializes DragonData as a 20-element positional array covering identity, stats, nested
    /// battle results, abilities, specials and contract data. Each member's index is fixed by the
    /// order of writes in Serialize and the matching case in Deserialize.
    /// </summary>
    public sealed class DragonDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.DragonData>
    {

        /// <summary>
        /// Returns total bytes written. The nested objects are written in place by their own
        /// formatters, each taking exactly one array position.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.DragonData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // 20 is above the fixarray limit of 15, so the general WriteArrayHeader is used here;
            // for this count it writes a 3-byte array16 header.
            offset += global::MessagePack.MessagePackBinary.WriteArrayHeader(ref bytes, offset, 20);
            // Positions 0 and 1 are ID and rank, both plain Int32 values in their smallest integer
            // encoding.
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.ID);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.rank);
            // name, at position 2, goes through the resolver's string formatter rather than a
            // direct write.
            offset += formatterResolver.GetFormatterWithVerify<string>().Serialize(ref bytes, offset, value.name, formatterResolver);
            // __contractTurn, at position 3, is an ObscuredSByte written by the resolver's
            // formatter for that type; __contractPeriod at position 17 uses the same type.
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte>().Serialize(ref bytes, offset, value.__contractTurn, formatterResolver);
            // race and personality, at positions 4 and 5, are enums whose byte form depends on the
            // enum formatter the resolver supplies.
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.DragonRace>().Serialize(ref bytes, offset, value.race, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.DragonPersonality>().Serialize(ref bytes, offset, value.personality, formatterResolver);
            // The nested BattleResult fills position 6, however many bytes its formatter writes.
            offset += formatterResolver.GetFormatterWithVerify<global::App.DragonData.BattleResult>().Serialize(ref bytes, offset, value.battleResult, formatterResolver);
            // prize is position 7.
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.prize);
            // Positions 8 to 13 hold the six base stats, in the order HP, POW, HIT, DEF, AVO, SPD,
            // each as an ObscuredShort. Swapping any two here without changing Deserialize would
            // swap those stats on reload.
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Serialize(ref bytes, offset, value._baseHP, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Serialize(ref bytes, offset, value._basePOW, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Serialize(ref bytes, offset, value._baseHIT, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Serialize(ref bytes, offset, value._baseDEF, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Serialize(ref bytes, offset, value._baseAVO, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Serialize(ref bytes, offset, value._baseSPD, formatterResolver);
            // abilities (position 14) is an AbilityData array, each element of which is a
            // one-element array when written by the formatter above.
            offset += formatterResolver.GetFormatterWithVerify<global::App.DragonData.AbilityData[]>().Serialize(ref bytes, offset, value.abilities, formatterResolver);
            // specials is position 15.
            offset += formatterResolver.GetFormatterWithVerify<global::App.DragonData.Specials>().Serialize(ref bytes, offset, value.specials, formatterResolver);
            // aiSetID is position 16.
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.aiSetID);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte>().Serialize(ref bytes, offset, value.__contractPeriod, formatterResolver);
            // individualRates, at position 18, is a float array written by the resolver's
            // formatter for Single[].
            offset += formatterResolver.GetFormatterWithVerify<global::System.Single[]>().Serialize(ref bytes, offset, value.individualRates, formatterResolver);
            // contractDate is the last position, 19.
            offset += formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref bytes, offset, value.contractDate, formatterResolver);
            // The byte count covers the array header and all twenty values.
            return offset - startOffset;
        }

        /// <summary>
        /// Reads by position. Data with fewer than 20 elements leaves the trailing members at their
        /// defaults, and data with more has the extra elements skipped.
        /// </summary>
        public global::App.DragonData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // For example, an 18-element array fills positions 0 to 17 and leaves individualRates
            // null and contractDate at the DateTime default.
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            // Every member starts at its type's default, so any position missing from the input
            // keeps that value in the result.
            var __ID__ = default(int);
            var __rank__ = default(int);
            var __name__ = default(string);
            var ____contractTurn__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte);
            var __race__ = default(global::App.MasterEnum.DragonRace);
            var __personality__ = default(global::App.MasterEnum.DragonPersonality);
            var __battleResult__ = default(global::App.DragonData.BattleResult);
            var __prize__ = default(int);
            var ___baseHP__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort);
            var ___basePOW__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort);
            var ___baseHIT__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort);
            var ___baseDEF__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort);
            var ___baseAVO__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort);
            var ___baseSPD__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort);
            var __abilities__ = default(global::App.DragonData.AbilityData[]);
            var __specials__ = default(global::App.DragonData.Specials);
            var __aiSetID__ = default(int);
            var ____contractPeriod__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte);
            var __individualRates__ = default(global::System.Single[]);
            var __contractDate__ = default(global::System.DateTime);

            // i both counts elements and selects the member, so the case numbers below are the
            // array positions used by Serialize.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // Integer positions use ReadInt32 directly, which accepts any integer
                        // width that fits in an int.
                        __ID__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 1:
                        __rank__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 2:
                        // A nil at position 2 is up to the string formatter; whatever it returns
                        // is stored in name.
                        __name__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        ____contractTurn__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        __race__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.DragonRace>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 5:
                        __personality__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.DragonPersonality>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 6:
                        // The nested BattleResult reports its full size through readSize, so the
                        // next position starts after it.
                        __battleResult__ = formatterResolver.GetFormatterWithVerify<global::App.DragonData.BattleResult>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 7:
                        __prize__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 8:
                        // Cases 8 to 13 must stay in the same stat order as the writes in
                        // Serialize.
                        ___baseHP__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 9:
                        ___basePOW__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 10:
                        ___baseHIT__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 11:
                        ___baseDEF__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 12:
                        ___baseAVO__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 13:
                        ___baseSPD__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 14:
                        // The AbilityData array formatter consumes every element and reports the
                        // total size.
                        __abilities__ = formatterResolver.GetFormatterWithVerify<global::App.DragonData.AbilityData[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 15:
                        __specials__ = formatterResolver.GetFormatterWithVerify<global::App.DragonData.Specials>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 16:
                        __aiSetID__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 17:
                        ____contractPeriod__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 18:
                        // individualRates is stored exactly as that formatter returns it.
                        __individualRates__ = formatterResolver.GetFormatterWithVerify<global::System.Single[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 19:
                        // Position 19, the last known member.
                        __contractDate__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        // Positions from 20 upward are skipped whole.
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                // Each branch leaves readSize at the size of the element it handled, keeping
                // offset on the next element.
                offset += readSize;
            }

            // readSize reports the full array, header and all twenty or more elements.
            readSize = offset - startOffset;

            // All twenty members are copied from the locals in one pass after parsing finishes, so
            // DragonData needs a parameterless constructor and every member settable.
            var ____result = new global::App.DragonData();
            ____result.ID = __ID__;
            ____result.rank = __rank__;
            ____result.name = __name__;
            ____result.__contractTurn = ____contractTurn__;
            ____result.race = __race__;
            ____result.personality = __personality__;
            ____result.battleResult = __battleResult__;
            ____result.prize = __prize__;
            ____result._baseHP = ___baseHP__;
            ____result._basePOW = ___basePOW__;
            ____result._baseHIT = ___baseHIT__;
            ____result._baseDEF = ___baseDEF__;
            ____result._baseAVO = ___baseAVO__;
            ____result._baseSPD = ___baseSPD__;
            ____result.abilities = __abilities__;
            ____result.specials = __specials__;
            ____result.aiSetID = __aiSetID__;
            ____result.__contractPeriod = ____contractPeriod__;
            ____result.individualRates = __individualRates__;
            ____result.contractDate = __contractDate__;
            return ____result;
        }
    }

    /// <summary>
    /// Serializes BreederData as a keyed map of nine entries, unlike the array-based formatters
    /// above. Members are matched by name on read, so order does not matter and unknown keys are
    /// skipped.
    /// </summary>
    public sealed class BreederDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.BreederData>
    {
        /// <summary>
        /// Key indices 0 to 8 must match both the order of ____stringByteKeys and the cases in
        /// Deserialize.
        /// </summary>
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public BreederDataFormatter()
        {
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "sex", 0 },
                { "equipRodIndex", 1 },
                { "skillPointConsumable", 2 },
                { "level", 3 },
                { "exp", 4 },
                { "skillPoint", 5 },
                { "boyEquipAcces", 6 },
                { "girlEquipAcces", 7 },
                { "skillLevelByID", 8 },
            };

            // The longest name, "skillPointConsumable", is 20 characters and encodes to 21 bytes
            // with its fixstr header.
            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("sex"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("equipRodIndex"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("skillPointConsumable"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("level"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("exp"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("skillPoint"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("boyEquipAcces"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("girlEquipAcces"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("skillLevelByID"),
            };
        }

        /// <summary>
        /// Returns bytes written, or one byte of nil for a null BreederData.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.BreederData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // Nine pairs are written below, so a fixmap header fits in a single byte for this
            // count.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 9);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            // sex is an enum written by the resolver's formatter for App.Sex.
            offset += formatterResolver.GetFormatterWithVerify<global::App.Sex>().Serialize(ref bytes, offset, value.sex, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            // equipRodIndex and skillPointConsumable are written directly without a resolver
            // lookup.
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.equipRodIndex);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[2]);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.skillPointConsumable);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[3]);
            // level, exp and skillPoint are ObscuredInt values, each written by the resolver's
            // formatter for that type under its own key.
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.level, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[4]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.exp, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[5]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.skillPoint, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[6]);
            // The two accessory arrays share one formatter type and are told apart only by their
            // keys.
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Accessory[]>().Serialize(ref bytes, offset, value.boyEquipAcces, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[7]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Accessory[]>().Serialize(ref bytes, offset, value.girlEquipAcces, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[8]);
            // skillLevelByID is a dictionary from an int key to an int value, written last under
            // key index 8.
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Int32>>().Serialize(ref bytes, offset, value.skillLevelByID, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// Missing keys leave their members at defaults: enum and ints at 0, bool false, and the
        /// arrays and dictionary null.
        /// </summary>
        public global::App.BreederData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // length is the number of pairs present, which can be fewer than nine.
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            // Each local stays at its default unless its key is found in the input.
            var __sex__ = default(global::App.Sex);
            var __equipRodIndex__ = default(int);
            var __skillPointConsumable__ = default(bool);
            var __level__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);
            var __exp__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);
            var __skillPoint__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);
            var __boyEquipAcces__ = default(global::App.MasterEnum.Accessory[]);
            var __girlEquipAcces__ = default(global::App.MasterEnum.Accessory[]);
            var __skillLevelByID__ = default(global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Int32>);

            for (int i = 0; i < length; i++)
            {
                // The key is read as raw bytes and matched against ____keyMapping.
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // Unrecognised keys fall through to the skip below and never reach the switch.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    // The value of an unrecognised key is skipped along with any nested content.
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __sex__ = formatterResolver.GetFormatterWithVerify<global::App.Sex>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __equipRodIndex__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 2:
                        __skillPointConsumable__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 3:
                        __level__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        __exp__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 5:
                        __skillPoint__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 6:
                        __boyEquipAcces__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Accessory[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 7:
                        __girlEquipAcces__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Accessory[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 8:
                        __skillLevelByID__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Int32>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                // Each value's size moves offset onto the next key.
                offset += readSize;
            }

            // The total consumed, header included, is reported to the caller.
            readSize = offset - startOffset;

            // Members are assigned only after all pairs are read, and a key seen twice leaves its
            // last value.
            var ____result = new global::App.BreederData();
            ____result.sex = __sex__;
            ____result.equipRodIndex = __equipRodIndex__;
            ____result.skillPointConsumable = __skillPointConsumable__;
            ____result.level = __level__;
            ____result.exp = __exp__;
            ____result.skillPoint = __skillPoint__;
            ____result.boyEquipAcces = __boyEquipAcces__;
            ____result.girlEquipAcces = __girlEquipAcces__;
            ____result.skillLevelByID = __skillLevelByID__;
            return ____result;
        }
    }
}

#pragma warning restore 168, 219, 414
