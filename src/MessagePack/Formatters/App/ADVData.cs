/*
 * Converts three game-state types to and from MessagePack bytes. The destination record and its
 * parent container are written as maps keyed by field-name strings, while the open-status record
 * is written as a two-element array read by position. Each Serialize returns the number of bytes
 * it wrote, and each Deserialize reports the bytes it consumed through readSize, so nested
 * formatters such as the one for the Destination array can be chained. The map formatters build a
 * name-to-index table and pre-encoded key bytes once, in their constructors, and reuse them on
 * every call. Deserialize collects fields into locals and builds the object only after the whole
 * map or array is read.
 */
using System;
using System.Collections.Generic;
using LitJson;
using MessagePack;
namespace MessagePack.Formatters.App {
    /// <summary>
    /// ADVData.Destination
    /// </summary>
    public sealed class ADVData_DestinationFormatter : IMessagePackFormatter<global::App.ADVData.Destination>
    {
        /// <summary>
        /// Maps each UTF-8 field name to the case number used in Deserialize. These numbers must
        /// match the positions in ____stringByteKeys and the switch cases, so adding a field means
        /// changing all three together.
        /// </summary>
        readonly MessagePack.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Holds each key already encoded as a complete MessagePack string, header included, so
        /// Serialize can copy it with WriteRaw instead of encoding the name on every call.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ADVData_DestinationFormatter()
        {
            // The table is filled in a local and then assigned to the readonly field. The same
            // numbers also index ____stringByteKeys; for example, "mapUID" is 2 in both.
            var ____keyMapping = new MessagePack.Internal.AutomataDictionary();
            ____keyMapping.Add("status", 0);
            ____keyMapping.Add("advID", 1);
            ____keyMapping.Add("mapUID", 2);
            ____keyMapping.Add("mapDataCopy", 3);
            ____keyMapping.Add("takeTime", 4);
            ____keyMapping.Add("startTime", 5);
            ____keyMapping.Add("extraElapsedSec", 6);
            ____keyMapping.Add("result", 7);
            ____keyMapping.Add("mapDiscountApplied", 8);
            ____keyMapping.Add("itemUseClickBooster1", 9);
            ____keyMapping.Add("itemUseClickBooster2", 10);
            ____keyMapping.Add("itemUseFastSpendner", 11);
            ____keyMapping.Add("fastSpendnerUseTime", 12);
            ____keyMapping.Add("fastSpendnerUsedRemainSeconds", 13);
            ____keyMapping.Add("extraElapsedSecBeforeFastSpender", 14);
            ____keyMapping.Add("_balloons", 15);

            this.____keyMapping = ____keyMapping;
            // This order is the order in which Serialize writes the keys, indexing this array from
            // 0 to 15. "status" at index 0 pairs with case 0 in the key table.
            this.____stringByteKeys = new byte[][]
            {
                MessagePackBinary.GetEncodedStringBytes("status"),
                MessagePackBinary.GetEncodedStringBytes("advID"),
                MessagePackBinary.GetEncodedStringBytes("mapUID"),
                MessagePackBinary.GetEncodedStringBytes("mapDataCopy"),
                MessagePackBinary.GetEncodedStringBytes("takeTime"),
                MessagePackBinary.GetEncodedStringBytes("startTime"),
                MessagePackBinary.GetEncodedStringBytes("extraElapsedSec"),
                MessagePackBinary.GetEncodedStringBytes("result"),
                MessagePackBinary.GetEncodedStringBytes("mapDiscountApplied"),
                MessagePackBinary.GetEncodedStringBytes("itemUseClickBooster1"),
                MessagePackBinary.GetEncodedStringBytes("itemUseClickBooster2"),
                MessagePackBinary.GetEncodedStringBytes("itemUseFastSpendner"),
                MessagePackBinary.GetEncodedStringBytes("fastSpendnerUseTime"),
                MessagePackBinary.GetEncodedStringBytes("fastSpendnerUsedRemainSeconds"),
                MessagePackBinary.GetEncodedStringBytes("extraElapsedSecBeforeFastSpender"),
                MessagePackBinary.GetEncodedStringBytes("_balloons")
            };
        }

        /// <summary>
        /// Writes value as a 16-entry map of key/value pairs and returns the number of bytes
        /// written. bytes is passed by ref because the MessagePackBinary writers can replace the
        /// buffer with a larger array when it runs out of room, so callers must use the array
        /// handed back.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.ADVData.Destination value, IFormatterResolver formatterResolver)
        {
            // A null Destination becomes the one-byte nil marker, which Deserialize turns back
            // into null.
            if (value == null)
            {
                return MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // Sixteen entries exceed the fifteen that a fixmap header can hold, so the general map
            // header is used, and it writes a 3-byte map16 header for this count. The six-entry
            // parent map uses the fixed header instead.
            offset += MessagePackBinary.WriteMapHeader(ref bytes, offset, 16);
            // Each pair is a raw pre-encoded key followed by its value. Enum-typed, string,
            // DateTime and nested members go through the resolver, which throws when it has no
            // formatter for the requested type, while int, float and bool members use the direct
            // writers.
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.ADVData.DestStatus>().Serialize(ref bytes, offset, value.status, formatterResolver);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.ADV>().Serialize(ref bytes, offset, value.advID, formatterResolver);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<string>().Serialize(ref bytes, offset, value.mapUID, formatterResolver);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[3]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MapData>().Serialize(ref bytes, offset, value.mapDataCopy, formatterResolver);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[4]);
            offset += MessagePackBinary.WriteInt32(ref bytes, offset, value.takeTime);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[5]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref bytes, offset, value.startTime, formatterResolver);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[6]);
            offset += MessagePackBinary.WriteSingle(ref bytes, offset, value.extraElapsedSec);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[7]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.ADVResult>().Serialize(ref bytes, offset, value.result, formatterResolver);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[8]);
            offset += MessagePackBinary.WriteBoolean(ref bytes, offset, value.mapDiscountApplied);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[9]);
            offset += MessagePackBinary.WriteBoolean(ref bytes, offset, value.itemUseClickBooster1);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[10]);
            offset += MessagePackBinary.WriteBoolean(ref bytes, offset, value.itemUseClickBooster2);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[11]);
            offset += MessagePackBinary.WriteBoolean(ref bytes, offset, value.itemUseFastSpendner);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[12]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref bytes, offset, value.fastSpendnerUseTime, formatterResolver);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[13]);
            offset += MessagePackBinary.WriteSingle(ref bytes, offset, value.fastSpendnerUsedRemainSeconds);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[14]);
            offset += MessagePackBinary.WriteSingle(ref bytes, offset, value.extraElapsedSecBeforeFastSpender);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[15]);
            // The balloon array is the last entry. The count of 16 in the header must stay equal
            // to the number of pairs written here.
            offset += formatterResolver.GetFormatterWithVerify<global::App.ADVData.Balloon[]>().Serialize(ref bytes, offset, value._balloons, formatterResolver);
            // Subtracting startOffset gives only this object's bytes, so an enclosing formatter
            // can advance its own offset by the result.
            return offset - startOffset;
        }

        /// <summary>
        /// Reads a map written by Serialize, matching entries by key name rather than position.
        /// Entries may therefore come in any order, unknown keys are skipped, and any key absent
        /// from the data leaves that member at its type's default (null, zero, false or default
        /// DateTime). readSize returns the total bytes consumed.
        /// </summary>
        public global::App.ADVData.Destination Deserialize(byte[] bytes, int offset, IFormatterResolver formatterResolver, out int readSize)
        {
            if (MessagePackBinary.IsNil(bytes, offset))
            {
                // Nil is a single byte in MessagePack, so one byte is consumed and no object is
                // created.
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // length is the number of key/value pairs, not bytes. For a map16 header readSize is
            // 3, so offset moves past the header before the first key.
            var length = MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            // Values are held in locals and copied into a new object only after the loop, so a
            // member that appears twice in the data keeps its last value.
            var __status__ = default(global::App.ADVData.DestStatus);
            var __advID__ = default(global::App.MasterEnum.ADV);
            var __mapUID__ = default(string);
            var __mapDataCopy__ = default(global::App.MapData);
            var __takeTime__ = default(int);
            var __startTime__ = default(global::System.DateTime);
            var __extraElapsedSec__ = default(float);
            var __result__ = default(global::App.ADVResult);
            var __mapDiscountApplied__ = default(bool);
            var __itemUseClickBooster1__ = default(bool);
            var __itemUseClickBooster2__ = default(bool);
            var __itemUseFastSpendner__ = default(bool);
            var __fastSpendnerUseTime__ = default(global::System.DateTime);
            var __fastSpendnerUsedRemainSeconds__ = default(float);
            var __extraElapsedSecBeforeFastSpender__ = default(float);
            var ____balloons__ = default(global::App.ADVData.Balloon[]);

            for (int i = 0; i < length; i++)
            {
                // The key is read as a byte segment and looked up in the key table by its bytes,
                // without decoding it into a string.
                var stringKey = MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    // The value of an unrecognized key is skipped whole by ReadNextBlock, which
                    // also steps over nested maps or arrays, keeping the offset aligned on the
                    // next key.
                    readSize = MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }
                switch (key)
                {
                    case 0:
                        __status__ = formatterResolver.GetFormatterWithVerify<global::App.ADVData.DestStatus>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __advID__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.ADV>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        __mapUID__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        __mapDataCopy__ = formatterResolver.GetFormatterWithVerify<global::App.MapData>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        __takeTime__ = MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 5:
                        __startTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 6:
                        __extraElapsedSec__ = MessagePackBinary.ReadSingle(bytes, offset, out readSize);
                        break;
                    case 7:
                        __result__ = formatterResolver.GetFormatterWithVerify<global::App.ADVResult>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 8:
                        __mapDiscountApplied__ = MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 9:
                        __itemUseClickBooster1__ = MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 10:
                        __itemUseClickBooster2__ = MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 11:
                        __itemUseFastSpendner__ = MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 12:
                        __fastSpendnerUseTime__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 13:
                        __fastSpendnerUsedRemainSeconds__ = MessagePackBinary.ReadSingle(bytes, offset, out readSize);
                        break;
                    case 14:
                        __extraElapsedSecBeforeFastSpender__ = MessagePackBinary.ReadSingle(bytes, offset, out readSize);
                        break;
                    case 15:
                        ____balloons__ = formatterResolver.GetFormatterWithVerify<global::App.ADVData.Balloon[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    // The key table only yields 0 to 15, so keys from it never reach this branch.
                    // It still keeps the offset aligned by skipping the value.
                    default:
                        readSize = MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                // Every case sets readSize to the byte length of its value, so this single advance
                // serves all sixteen members.
                offset += readSize;
            }

            // Set before the result is built, so the caller gets the size of the whole map
            // (header, keys and values) and not the size of the last field.
            readSize = offset - startOffset;
            // Needs a parameterless constructor and settable members. The object is created only
            // after every map entry has been read.
            var ____result = new global::App.ADVData.Destination();
            ____result.status = __status__;
            ____result.advID = __advID__;
            ____result.mapUID = __mapUID__;
            ____result.mapDataCopy = __mapDataCopy__;
            ____result.takeTime = __takeTime__;
            ____result.startTime = __startTime__;
            ____result.extraElapsedSec = __extraElapsedSec__;
            ____result.result = __result__;
            ____result.mapDiscountApplied = __mapDiscountApplied__;
            ____result.itemUseClickBooster1 = __itemUseClickBooster1__;
            ____result.itemUseClickBooster2 = __itemUseClickBooster2__;
            ____result.itemUseFastSpendner = __itemUseFastSpendner__;
            ____result.fastSpendnerUseTime = __fastSpendnerUseTime__;
            ____result.fastSpendnerUsedRemainSeconds = __fastSpendnerUsedRemainSeconds__;
            ____result.extraElapsedSecBeforeFastSpender = __extraElapsedSecBeforeFastSpender__;
            ____result._balloons = ____balloons__;
            return ____result;
        }
    }


    /// <summary>
    /// ADVData
    /// </summary>
    public sealed class ADVDataFormatter : IMessagePackFormatter<global::App.ADVData>
    {
        /// <summary>
        /// The same kind of name-to-case table as in the destination formatter, holding six keys
        /// numbered 0 to 5 that must line up with ____stringByteKeys and the switch below.
        /// </summary>
        readonly MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        /// <summary>
        /// Builds the six-key lookup table and the encoded keys once per formatter instance,
        /// because both are reused on every call.
        /// </summary>
        public ADVDataFormatter()
        {
            var ____keyMapping = new MessagePack.Internal.AutomataDictionary();
            ____keyMapping.Add("goingOn", 0);
            ____keyMapping.Add("destinations", 1);
            ____keyMapping.Add("cancel", 2);
            ____keyMapping.Add("cancelDate", 3);
            ____keyMapping.Add("clearCountForPresent", 4);
            ____keyMapping.Add("lastUpdateClockTicks", 5);

            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                MessagePackBinary.GetEncodedStringBytes("goingOn"),
                MessagePackBinary.GetEncodedStringBytes("destinations"),
                MessagePackBinary.GetEncodedStringBytes("cancel"),
                MessagePackBinary.GetEncodedStringBytes("cancelDate"),
                MessagePackBinary.GetEncodedStringBytes("clearCountForPresent"),
                MessagePackBinary.GetEncodedStringBytes("lastUpdateClockTicks")
            };
        }

        /// <summary>
        /// Writes the container as a six-entry map. The destination array is handed to the
        /// resolver's formatter for Destination[].
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.ADVData value, IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // Six entries fit in a single-byte fixmap header, which holds up to 15 entries, so the
            // fixed writer is enough. Raising the pair count past 15 would need the general
            // WriteMapHeader, as the destination formatter uses.
            offset += MessagePackBinary.WriteFixedMapHeaderUnsafe(ref bytes, offset, 6);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += MessagePackBinary.WriteBoolean(ref bytes, offset, value.goingOn);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.ADVData.Destination[]>().Serialize(ref bytes, offset, value.destinations, formatterResolver);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[2]);
            offset += MessagePackBinary.WriteBoolean(ref bytes, offset, value.cancel);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[3]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref bytes, offset, value.cancelDate, formatterResolver);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[4]);
            offset += MessagePackBinary.WriteInt32(ref bytes, offset, value.clearCountForPresent);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[5]);
            // The tick count is stored as a long, so it is written with the Int64 writer and read
            // back with ReadInt64.
            offset += MessagePackBinary.WriteInt64(ref bytes, offset, value.lastUpdateClockTicks);
            return offset - startOffset;
        }

        /// <summary>
        /// Works like the destination reader: keys are matched by name, so data lacking a key such
        /// as lastUpdateClockTicks yields 0 for that member, and extra keys are skipped.
        /// </summary>
        public global::App.ADVData Deserialize(byte[] bytes, int offset, IFormatterResolver formatterResolver, out int readSize)
        {
            if (MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var __goingOn__ = default(bool);
            var __destinations__ = default(global::App.ADVData.Destination[]);
            var __cancel__ = default(bool);
            var __cancelDate__ = default(global::System.DateTime);
            var __clearCountForPresent__ = default(int);
            var __lastUpdateClockTicks__ = default(long);

            // Runs once per map pair. A zero-length map produces an object with every member at
            // its default.
            for (int i = 0; i < length; i++)
            {
                var stringKey = MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // Uses the same skip rule as the destination reader: the value of an unknown key,
                // however deeply nested, is stepped over whole.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }
                switch (key)
                {
                    case 0:
                        __goingOn__ = MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 1:
                        __destinations__ = formatterResolver.GetFormatterWithVerify<global::App.ADVData.Destination[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        __cancel__ = MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 3:
                        __cancelDate__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        __clearCountForPresent__ = MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 5:
                        __lastUpdateClockTicks__ = MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // The total bytes consumed, from the map header to the end of the last value, so the
            // caller can continue after this object.
            readSize = offset - startOffset;
            var ____result = new global::App.ADVData();
            ____result.goingOn = __goingOn__;
            ____result.destinations = __destinations__;
            ____result.cancel = __cancel__;
            ____result.cancelDate = __cancelDate__;
            ____result.clearCountForPresent = __clearCountForPresent__;
            ____result.lastUpdateClockTicks = __lastUpdateClockTicks__;
            return ____result;
        }
    }


    /// <summary>
    /// ADVOpenData
    /// </summary>
    public sealed class ADVOpenDataFormatter : IMessagePackFormatter<global::App.ADVOpenData>
    {
        public ADVOpenDataFormatter()
        {
        }

        /// <summary>
        /// Writes the two dictionaries as a two-element array with no keys, so their meaning
        /// depends only on position: element 0 is statusOfLocations and element 1 is statusOfADVs.
        /// Swapping these lines would swap the two members on the next read.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.ADVOpenData value, IFormatterResolver formatterResolver)

        {
            if (value == null)
            {
                return MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // A count of 2 fits the single-byte fixarray header.
            offset += MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 2);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::App.ADVOpenData.Status>>().Serialize(ref bytes, offset, value.statusOfLocations, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::App.ADVOpenData.Status>>().Serialize(ref bytes, offset, value.statusOfADVs, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// Reads elements by index. If the array has fewer than two elements, the missing
        /// dictionaries stay null, and any elements past index 1 are skipped.
        /// </summary>
        public global::App.ADVOpenData Deserialize(byte[] bytes, int offset, IFormatterResolver formatterResolver, out int readSize)
        {
            if (MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // length is the element count, which is 2 for data written by Serialize here.
            var length = MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var __statusOfLocations__ = default(global::System.Collections.Generic.Dictionary<int, global::App.ADVOpenData.Status>);
            var __statusOfADVs__ = default(global::System.Collections.Generic.Dictionary<int, global::App.ADVOpenData.Status>);

            // i is the position in the array and selects the member directly, whereas the map
            // readers look up a key.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __statusOfLocations__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::App.ADVOpenData.Status>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __statusOfADVs__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::App.ADVOpenData.Status>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    // Skips any element beyond the two known positions, so the offset still ends
                    // after the whole array.
                    default:
                        readSize = MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // readSize covers the header and every element, including skipped ones.
            readSize = offset - startOffset;
            var ____result = new global::App.ADVOpenData();
            ____result.statusOfLocations = __statusOfLocations__;
            ____result.statusOfADVs = __statusOfADVs__;
            return ____result;
        }
    }
}
