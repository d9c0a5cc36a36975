// Formatters for the ex arena and the championship (MessagePack 1.x, resolved through GeneratedResolver).

#pragma warning disable 168, 219, 414

namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Writes and reads a Battle as a positional MessagePack array of three elements, areanaID at
    /// index 0, cleared at index 1 and firstRwdItemIndex at index 2. Both sides depend on this
    /// index order, so reordering the writes without the matching switch cases would put values in
    /// the wrong fields.
    /// </summary>
    public sealed class ExAreanaData_BattleFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.ExAreanaData.Battle>
    {

        /// <summary>
        /// Returns the number of bytes written starting at offset, which a caller such as the
        /// List&lt;Battle&gt; formatter adds to its own offset. For example, cleared true and
        /// firstRwdItemIndex 5 take one byte each, so the total is the header byte plus the enum
        /// formatter's bytes plus 2.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.ExAreanaData.Battle value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            // A null Battle is written as the single MessagePack nil byte instead of an array, and
            // Deserialize turns it back into null.
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            // Kept so the return value is the byte count of this value only, not the absolute
            // position in the buffer.
            var startOffset = offset;
            // The count of 3 must equal the number of values written below, or a reader would
            // misalign on the following data. The fixed-array form is a single header byte, which
            // holds because the count is at most 15.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 3);
            // The enum goes through whatever formatter the resolver supplies, so its byte size
            // depends on that formatter rather than on this class.
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.ExAreana>().Serialize(ref bytes, offset, value.areanaID, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.cleared);
            // WriteInt32 picks the smallest MessagePack integer form, so 5 takes one byte while
            // 100000 takes five.
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.firstRwdItemIndex);
            // Bytes written by this call, including the array header.
            return offset - startOffset;
        }

        /// <summary>
        /// Reads one Battle starting at offset and reports through readSize how many bytes it
        /// consumed, so an enclosing list formatter can step to the next element.
        /// </summary>
        public global::App.ExAreanaData.Battle Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // A nil marker takes one byte, which is why readSize is set to 1 without further
            // reading.
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // The element count comes from the data, not the constant 3, so arrays that are
            // shorter or longer than expected are both accepted.
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            // Locals start at their type defaults, so any index missing from a short array leaves
            // that field as the default, for example false for cleared in a one-element array.
            var __areanaID__ = default(global::App.MasterEnum.ExAreana);
            var __cleared__ = default(bool);
            var __firstRwdItemIndex__ = default(int);

            // Each pass reads the element at index i, and every case sets readSize so that offset
            // advances past exactly that element.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __areanaID__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.ExAreana>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __cleared__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 2:
                        __firstRwdItemIndex__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    default:
                        // Elements past index 2 are skipped whole, nested content included, so
                        // extra trailing values are ignored rather than breaking the read.
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // Total consumed is the header plus every element read or skipped, which is what the
            // caller must advance by.
            readSize = offset - startOffset;

            // All fields are assigned unconditionally after reading, so a missing element
            // overwrites any value the constructor may have set with the type default.
            var ____result = new global::App.ExAreanaData.Battle();
            ____result.areanaID = __areanaID__;
            ____result.cleared = __cleared__;
            ____result.firstRwdItemIndex = __firstRwdItemIndex__;
            return ____result;
        }
    }

    /// <summary>
    /// Serializes a Rank as a three-element positional array holding opened, complete and
    /// battleList, with the list elements delegated to the resolver's List&lt;Battle&gt; formatter
    /// and so, in turn, to the Battle formatter.
    /// </summary>
    public sealed class ExAreanaData_RankFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.ExAreanaData.Rank>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.ExAreanaData.Rank value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The header count of 3 matches the three writes that follow, and the Deserialize
            // switch cases must keep the same index order.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 3);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.opened);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.complete);
            // A null battleList is handled by the resolved list formatter, not here; this class
            // only checks the Rank itself for null.
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.ExAreanaData.Battle>>().Serialize(ref bytes, offset, value.battleList, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// Reverses Serialize by index: 0 is opened, 1 is complete and 2 is battleList, and any
        /// further elements are skipped.
        /// </summary>
        public global::App.ExAreanaData.Rank Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // Uses the count found in the data, so a two-element array leaves battleList null.
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var __opened__ = default(bool);
            var __complete__ = default(bool);
            // Stays null unless index 2 is present in the array.
            var __battleList__ = default(global::System.Collections.Generic.List<global::App.ExAreanaData.Battle>);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __opened__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 1:
                        __complete__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 2:
                        __battleList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.ExAreanaData.Battle>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        // Skipping by block size keeps the offset correct even when an unexpected
                        // element is itself a nested array or map.
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // Covers the header, the two booleans and the whole nested list, so a Rank[] formatter
            // can continue right after it.
            readSize = offset - startOffset;

            var ____result = new global::App.ExAreanaData.Rank();
            ____result.opened = __opened__;
            ____result.complete = __complete__;
            ____result.battleList = __battleList__;
            return ____result;
        }
    }

    /// <summary>
    /// Writes ExAreanaData as a MessagePack map keyed by the strings newOpened and ranks, unlike
    /// the positional array formats used for Battle and Rank, so on read the fields are matched by
    /// name and unknown names are skipped.
    /// </summary>
    public sealed class ExAreanaDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.ExAreanaData>
    {
        /// <summary>
        /// Maps each key string read from the data to a case number in the Deserialize switch:
        /// newOpened is 0 and ranks is 1.
        /// </summary>
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Pre-encoded key strings indexed in the same order as the case numbers, so Serialize can
        /// copy the bytes without encoding the names on every call.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ExAreanaDataFormatter()
        {
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "newOpened", 0 },
                { "ranks", 1 },
            };

            // Entry 0 must be the encoding of newOpened and entry 1 that of ranks, because
            // Serialize writes them by position before the matching values.
            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("newOpened"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("ranks"),
            };
        }

        /// <summary>
        /// Writes a two-entry map of key then value pairs and returns the number of bytes written,
        /// or a single nil byte when value is null.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.ExAreanaData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The count of 2 must equal the number of key and value pairs written below.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 2);
            // WriteRaw copies the stored bytes as they are, so each key appears as a complete
            // MessagePack string.
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.newOpened);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            // The Rank[] formatter writes each Rank through the Rank formatter, and each of those
            // writes its Battle list in turn.
            offset += formatterResolver.GetFormatterWithVerify<global::App.ExAreanaData.Rank[]>().Serialize(ref bytes, offset, value.ranks, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// Reads the map one entry at a time, matching keys by name, so the order of entries in the
        /// data does not matter.
        /// </summary>
        public global::App.ExAreanaData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // The entry count comes from the data; an empty map yields an object with newOpened
            // false and ranks null.
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var __newOpened__ = default(bool);
            var __ranks__ = default(global::App.ExAreanaData.Rank[]);

            for (int i = 0; i < length; i++)
            {
                // Reads the key as a byte segment of the buffer, and readSize covers the whole
                // string so that offset then points at its value.
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // For a key with no mapping, the value that follows is skipped whole and the loop
                // moves to the next entry.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                // If a key repeats in the data, the later value overwrites the earlier one.
                switch (key)
                {
                    case 0:
                        __newOpened__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 1:
                        __ranks__ = formatterResolver.GetFormatterWithVerify<global::App.ExAreanaData.Rank[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // Includes the map header, every key and every value, skipped values included.
            readSize = offset - startOffset;

            // Fields missing from the map are assigned their defaults here, replacing anything the
            // constructor may have set.
            var ____result = new global::App.ExAreanaData();
            ____result.newOpened = __newOpened__;
            ____result.ranks = __ranks__;
            return ____result;
        }
    }

    /// <summary>
    /// Serializes a Category as a four-element positional array holding opened, complete,
    /// battleList and everCompleteStat, with the battle list delegated to the resolver's
    /// List&lt;ChampionshipData.Battle&gt; formatter.
    /// </summary>
    public sealed class ChampionshipData_CategoryFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.ChampionshipData.Category>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.ChampionshipData.Category value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The header count of 4 must match the four writes below, with everCompleteStat at
            // index 3.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 4);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.opened);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.complete);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.ChampionshipData.Battle>>().Serialize(ref bytes, offset, value.battleList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.everCompleteStat);
            return offset - startOffset;
        }

        /// <summary>
        /// Reads elements by index, so an array holding only the first three elements leaves
        /// everCompleteStat false.
        /// </summary>
        public global::App.ChampionshipData.Category Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // The count in the data drives the loop; elements past index 3 are skipped.
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var __opened__ = default(bool);
            var __complete__ = default(bool);
            var __battleList__ = default(global::System.Collections.Generic.List<global::App.ChampionshipData.Battle>);
            var __everCompleteStat__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __opened__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 1:
                        __complete__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 2:
                        __battleList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.ChampionshipData.Battle>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        __everCompleteStat__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            readSize = offset - startOffset;

            // All four fields are set from the locals, so absent elements end up as false or null.
            var ____result = new global::App.ChampionshipData.Category();
            ____result.opened = __opened__;
            ____result.complete = __complete__;
            ____result.battleList = __battleList__;
            ____result.everCompleteStat = __everCompleteStat__;
            return ____result;
        }
    }

    /// <summary>
    /// Writes ChampionshipData as a name-keyed map with the entries newOpened and
    /// _categoryByRaceCategory, in the same way that ExAreanaData is handled above.
    /// </summary>
    public sealed class ChampionshipDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.ChampionshipData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        /// <summary>
        /// Key strings and their numbers must stay in step: _categoryByRaceCategory is case 1 in
        /// Deserialize and entry 1 of the encoded keys.
        /// </summary>
        public ChampionshipDataFormatter()
        {
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "newOpened", 0 },
                { "_categoryByRaceCategory", 1 },
            };

            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("newOpened"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("_categoryByRaceCategory"),
            };
        }

        /// <summary>
        /// Returns the number of bytes written, covering the map header, both keys and both values.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.ChampionshipData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 2);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.newOpened);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            // The dictionary formatter writes an inner map from int to Category, with each value
            // passed to the Category formatter, so this value is a map nested inside the outer
            // map.
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::App.ChampionshipData.Category>>().Serialize(ref bytes, offset, value._categoryByRaceCategory, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// Same name-matching read as ExAreanaData: entry order in the data is free, and unknown
        /// keys are skipped.
        /// </summary>
        public global::App.ChampionshipData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var __newOpened__ = default(bool);
            var ___categoryByRaceCategory__ = default(global::System.Collections.Generic.Dictionary<global::System.Int32, global::App.ChampionshipData.Category>);

            for (int i = 0; i < length; i++)
            {
                // The key must be a string; after it, offset points at the value belonging to that
                // key.
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // Keys not in the mapping have their value skipped whole, so any extra entries in
                // the data are tolerated.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __newOpened__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 1:
                        // A nil value here presumably comes back as null through the dictionary
                        // formatter; the key and value types must match the ones used in
                        // Serialize.
                        ___categoryByRaceCategory__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::App.ChampionshipData.Category>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // Total consumed is the header plus every key and value, which the caller uses to move
            // to the next item.
            readSize = offset - startOffset;

            // Both fields are always assigned, so a missing key leaves newOpened false and the
            // dictionary null.
            var ____result = new global::App.ChampionshipData();
            ____result.newOpened = __newOpened__;
            ____result._categoryByRaceCategory = ___categoryByRaceCategory__;
            return ____result;
        }
    }
}

#pragma warning restore 168, 219, 414
