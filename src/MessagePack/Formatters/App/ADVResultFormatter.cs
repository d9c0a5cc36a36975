// Formatters for the adventure balloons and the adventure result (MessagePack 1.x, resolved through GeneratedResolver).

#pragma warning disable 168, 219, 414

namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Writes a Balloon as a six-element MessagePack array in field order, and reads it back by
    /// position rather than by name.
    /// </summary>
    public sealed class ADVData_BalloonFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.ADVData.Balloon>
    {

        /// <summary>
        /// Returns the number of bytes written at offset; bytes is passed by ref because the write
        /// helpers may replace it with a larger array.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.ADVData.Balloon value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            // A null Balloon is written as a single nil byte instead of an array.
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The fixed array header form holds counts up to 15, so six fits in one byte; the
            // count must match the six writes below.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 6);
            // The position is the key: rare 0, prize 1, time 2, broken 3, skip 4, seenByPlayer 5,
            // and Deserialize reads them in that same order.
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.rare);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.prize);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.time);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.broken);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.skip);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.seenByPlayer);
            // The result is the size of the header plus the six values, measured from the starting
            // offset.
            return offset - startOffset;
        }

        /// <summary>
        /// readSize reports how many bytes the whole Balloon took, so the caller can step past it.
        /// </summary>
        public global::App.ADVData.Balloon Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                // A nil value takes one byte.
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // length comes from the data, so an array with fewer or more elements than six is
            // still read.
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            // Fields missing from a shorter array keep these defaults, false or 0.
            var __rare__ = default(bool);
            var __prize__ = default(int);
            var __time__ = default(int);
            var __broken__ = default(bool);
            var __skip__ = default(bool);
            var __seenByPlayer__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                // The loop index is the field number; with an array of 4, skip and seenByPlayer
                // stay false.
                switch (i)
                {
                    case 0:
                        __rare__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 1:
                        __prize__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 2:
                        __time__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 3:
                        __broken__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 4:
                        __skip__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 5:
                        __seenByPlayer__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    default:
                        // Elements after index 5 are skipped whole, so the offset stays on element
                        // boundaries.
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                // Every branch sets readSize, so the offset always moves past exactly the element
                // just read.
                offset += readSize;
            }

            // The total counts from the starting offset, header included.
            readSize = offset - startOffset;

            // The Balloon is created only after the whole array has been read, and its fields are
            // then set one by one.
            var ____result = new global::App.ADVData.Balloon();
            ____result.rare = __rare__;
            ____result.prize = __prize__;
            ____result.time = __time__;
            ____result.broken = __broken__;
            ____result.skip = __skip__;
            ____result.seenByPlayer = __seenByPlayer__;
            return ____result;
        }
    }

    /// <summary>
    /// Writes an ADVResult as a MessagePack map keyed by field-name strings, and reads such a map
    /// in any key order.
    /// </summary>
    public sealed class ADVResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.ADVResult>
    {
        /// <summary>
        /// Maps each key string to the field number that the switch in Deserialize uses.
        /// </summary>
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Key names encoded in advance as MessagePack strings, so Serialize can copy them as raw
        /// bytes without encoding them on every call.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        /// <summary>
        /// Both tables are built once per formatter instance; "HP" is number 4 in the dictionary
        /// and entry 4 in the byte keys.
        /// </summary>
        public ADVResultFormatter()
        {
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "initialize", 0 },
                { "applied", 1 },
                { "caveBattleResult", 2 },
                { "gotExp", 3 },
                { "HP", 4 },
                { "POW", 5 },
                { "HIT", 6 },
                { "DEF", 7 },
                { "AVO", 8 },
                { "SPD", 9 },
                { "levelupAbility", 10 },
                { "levelupSpecial", 11 },
                { "learningAbilities", 12 },
                { "learningSpecials", 13 },
                { "items", 14 },
                { "loseItemIndex", 15 },
                { "mapDataIndexInItems", 16 },
                { "mapData", 17 },
            };

            // Must stay in the same order as the dictionary numbers, because Serialize picks keys
            // by index.
            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("initialize"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("applied"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("caveBattleResult"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("gotExp"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("HP"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("POW"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("HIT"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("DEF"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("AVO"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("SPD"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("levelupAbility"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("levelupSpecial"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("learningAbilities"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("learningSpecials"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("items"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("loseItemIndex"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("mapDataIndexInItems"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("mapData"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.ADVResult value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                // A null result is written as one nil byte instead of a map.
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The header count, 18, must equal the number of key and value pairs written below, or
            // a reader would lose its place.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 18);
            // Each pair is a pre-encoded key followed by its value, written in key-number order
            // from 0 to 17.
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.initialize);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.applied);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[2]);
            // The nested battle result goes through the resolver, which supplies its formatter and
            // throws if none is registered.
            offset += formatterResolver.GetFormatterWithVerify<global::App.ADVResult.CaveBattleResult>().Serialize(ref bytes, offset, value.caveBattleResult, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[3]);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.gotExp);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[4]);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.HP);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[5]);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.POW);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[6]);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.HIT);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[7]);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.DEF);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[8]);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.AVO);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[9]);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.SPD);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[10]);
            // Enums and enum arrays are also passed to the resolver, so their wire form is
            // whatever their formatters write.
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Ability>().Serialize(ref bytes, offset, value.levelupAbility, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[11]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Special>().Serialize(ref bytes, offset, value.levelupSpecial, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[12]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Ability[]>().Serialize(ref bytes, offset, value.learningAbilities, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[13]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Special[]>().Serialize(ref bytes, offset, value.learningSpecials, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[14]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Item[]>().Serialize(ref bytes, offset, value.items, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[15]);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.loseItemIndex);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[16]);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.mapDataIndexInItems);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[17]);
            // The nested MapData is written by its own formatter, as the last of the 18 pairs.
            offset += formatterResolver.GetFormatterWithVerify<global::App.MapData>().Serialize(ref bytes, offset, value.mapData, formatterResolver);
            // The result is the bytes used by the header and all 18 pairs.
            return offset - startOffset;
        }

        public global::App.ADVResult Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // A nil marker gives a null result and a size of one byte.
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // length counts key and value pairs, not single elements.
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            // Keys missing from the data leave these defaults, false, 0 or null, so a map written
            // without some key still loads.
            var __initialize__ = default(bool);
            var __applied__ = default(bool);
            var __caveBattleResult__ = default(global::App.ADVResult.CaveBattleResult);
            var __gotExp__ = default(int);
            var __HP__ = default(int);
            var __POW__ = default(int);
            var __HIT__ = default(int);
            var __DEF__ = default(int);
            var __AVO__ = default(int);
            var __SPD__ = default(int);
            var __levelupAbility__ = default(global::App.MasterEnum.Ability);
            var __levelupSpecial__ = default(global::App.MasterEnum.Special);
            var __learningAbilities__ = default(global::App.MasterEnum.Ability[]);
            var __learningSpecials__ = default(global::App.MasterEnum.Special[]);
            var __items__ = default(global::App.MasterEnum.Item[]);
            var __loseItemIndex__ = default(int);
            var __mapDataIndexInItems__ = default(int);
            var __mapData__ = default(global::App.MapData);

            for (int i = 0; i < length; i++)
            {
                // The key is read as a byte segment of the encoded string and looked up without
                // building a string.
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // The value of an unknown key is skipped whole and otherwise ignored, and its key
                // size has already been counted.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                // If a key appears twice, its later value overwrites the earlier one.
                switch (key)
                {
                    case 0:
                        __initialize__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 1:
                        __applied__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 2:
                        __caveBattleResult__ = formatterResolver.GetFormatterWithVerify<global::App.ADVResult.CaveBattleResult>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        __gotExp__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 4:
                        __HP__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 5:
                        __POW__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 6:
                        __HIT__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 7:
                        __DEF__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 8:
                        __AVO__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 9:
                        __SPD__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 10:
                        __levelupAbility__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Ability>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 11:
                        __levelupSpecial__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Special>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 12:
                        __learningAbilities__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Ability[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 13:
                        __learningSpecials__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Special[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 14:
                        __items__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Item[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 15:
                        __loseItemIndex__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 16:
                        __mapDataIndexInItems__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 17:
                        __mapData__ = formatterResolver.GetFormatterWithVerify<global::App.MapData>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                // Moves past the value just read; the key's size was added before the switch.
                offset += readSize;
            }

            // The total counts from the start of the map header, so the caller can step past the
            // whole result.
            readSize = offset - startOffset;

            // Fields are assigned only after the whole map has been read, so the key order in the
            // data does not matter.
            var ____result = new global::App.ADVResult();
            ____result.initialize = __initialize__;
            ____result.applied = __applied__;
            ____result.caveBattleResult = __caveBattleResult__;
            ____result.gotExp = __gotExp__;
            ____result.HP = __HP__;
            ____result.POW = __POW__;
            ____result.HIT = __HIT__;
            ____result.DEF = __DEF__;
            ____result.AVO = __AVO__;
            ____result.SPD = __SPD__;
            ____result.levelupAbility = __levelupAbility__;
            ____result.levelupSpecial = __levelupSpecial__;
            ____result.learningAbilities = __learningAbilities__;
            ____result.learningSpecials = __learningSpecials__;
            ____result.items = __items__;
            ____result.loseItemIndex = __loseItemIndex__;
            ____result.mapDataIndexInItems = __mapDataIndexInItems__;
            ____result.mapData = __mapData__;
            return ____result;
        }
    }
}

#pragma warning restore 168, 219, 414
