/*
 * Converts arena and championship progress records to and from MessagePack bytes. The two battle
 * records and the rank record are written as fixed-length arrays in which the element position
 * identifies the member, while the arena container is a two-key map read by name. The container
 * holds an array of ranks and each rank holds a list of battles, so serializing the container
 * passes through the resolver's formatters for Rank[] and for List of Battle. Each level returns
 * its byte count so that the level above can advance its offset.
 */
using System.Collections.Generic;
using LitJson;
using MessagePack;

namespace MessagePack.Formatters.App {
    /// <summary>
    /// AreanaData.Battle
    /// </summary>
    public sealed class AreanaData_BattleFormatter : IMessagePackFormatter<global::App.AreanaData.Battle>
    {
        /// <summary>
        /// Has no state to set up: array-based formatters match members by position, so no key
        /// table is needed.
        /// </summary>
        public AreanaData_BattleFormatter()
        {
        }

        /// <summary>
        /// Writes a three-element array of arena ID, cleared flag and reward index. Position is the
        /// only link to each member, so the order here must match the case numbers in Deserialize.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.AreanaData.Battle value, IFormatterResolver formatterResolver)

        {
            if (value == null)
            {
                return MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // Three fits the one-byte fixarray header, which holds up to 15 elements.
            offset += MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 3);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Areana>().Serialize(ref bytes, offset, value.areanaID, formatterResolver);
            offset += MessagePackBinary.WriteBoolean(ref bytes, offset, value.cleared);
            offset += MessagePackBinary.WriteInt32(ref bytes, offset, value.firstRwdItemIndex);
            return offset - startOffset;
        }

        /// <summary>
        /// A nil byte returns null and consumes one byte; otherwise each element is read into a
        /// local by its index. A shorter array leaves later members at their defaults; for example,
        /// a one-element array gives cleared false and firstRwdItemIndex 0.
        /// </summary>
        public global::App.AreanaData.Battle Deserialize(byte[] bytes, int offset, IFormatterResolver formatterResolver, out int readSize)
        {
            if (MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // length is the element count; data written by Serialize here has 3.
            var length = MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var __areanaID__ = default(global::App.MasterEnum.Areana);
            var __cleared__ = default(bool);
            var __firstRwdItemIndex__ = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __areanaID__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Areana>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __cleared__ = MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 2:
                        __firstRwdItemIndex__ = MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    // Elements past index 2 are skipped with ReadNextBlock, so offset still ends
                    // after the whole array.
                    default:
                        readSize = MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // Reported before the object is built, so the caller can move on to the next element.
            readSize = offset - startOffset;
            var ____result = new global::App.AreanaData.Battle();
            ____result.areanaID = __areanaID__;
            ____result.cleared = __cleared__;
            ____result.firstRwdItemIndex = __firstRwdItemIndex__;
            return ____result;
        }
    }


    /// <summary>
    /// AreanaData.Rank
    /// </summary>
    public sealed class AreanaData_RankFormatter : IMessagePackFormatter<global::App.AreanaData.Rank>
    {
        public AreanaData_RankFormatter()
        {
        }

        /// <summary>
        /// Writes opened, complete and the battle list as a three-element array. The list goes
        /// through the resolver's formatter for List of Battle.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.AreanaData.Rank value, IFormatterResolver formatterResolver)

        {
            if (value == null)
            {
                return MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 3);
            offset += MessagePackBinary.WriteBoolean(ref bytes, offset, value.opened);
            offset += MessagePackBinary.WriteBoolean(ref bytes, offset, value.complete);
            // The list is the last element, so adding a member after it means raising the header
            // count from 3 and adding case 3 in Deserialize.
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.AreanaData.Battle>>().Serialize(ref bytes, offset, value.battleList, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// Uses the same positional reading as the battle formatter. A missing third element leaves
        /// battleList null, not an empty list.
        /// </summary>
        public global::App.AreanaData.Rank Deserialize(byte[] bytes, int offset, IFormatterResolver formatterResolver, out int readSize)
        {
            if (MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var __opened__ = default(bool);
            var __complete__ = default(bool);
            var __battleList__ = default(global::System.Collections.Generic.List<global::App.AreanaData.Battle>);

            // Each pass reads element i and advances by its size. The readSize left from the
            // header read is overwritten on the first pass.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __opened__ = MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 1:
                        __complete__ = MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 2:
                        __battleList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.AreanaData.Battle>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            readSize = offset - startOffset;
            var ____result = new global::App.AreanaData.Rank();
            ____result.opened = __opened__;
            ____result.complete = __complete__;
            ____result.battleList = __battleList__;
            return ____result;
        }
    }

    /// <summary>
    /// AreanaData
    /// </summary>
    public sealed class AreanaDataFormatter : IMessagePackFormatter<global::App.AreanaData>
    {
        /// <summary>
        /// Maps "ranks" to 0 and "newOpened" to 1. These numbers also index ____stringByteKeys and
        /// must match the switch cases.
        /// </summary>
        readonly MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public AreanaDataFormatter()
        {
            var ____keyMapping = new MessagePack.Internal.AutomataDictionary();
            ____keyMapping.Add("ranks", 0);
            ____keyMapping.Add("newOpened", 1);

            this.____keyMapping = ____keyMapping;
            this.____stringByteKeys = new byte[][]
            {
                MessagePackBinary.GetEncodedStringBytes("ranks"),
                MessagePackBinary.GetEncodedStringBytes("newOpened")
            };
        }

        /// <summary>
        /// Writes the container as a two-entry map with pre-encoded keys. A null container becomes
        /// a single nil byte.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.AreanaData value, IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // Two entries fit the one-byte fixmap header.
            offset += MessagePackBinary.WriteFixedMapHeaderUnsafe(ref bytes, offset, 2);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.AreanaData.Rank[]>().Serialize(ref bytes, offset, value.ranks, formatterResolver);
            offset += MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += MessagePackBinary.WriteBoolean(ref bytes, offset, value.newOpened);
            return offset - startOffset;
        }

        /// <summary>
        /// Reads pairs by key name, so their order in the data does not matter. A missing "ranks"
        /// leaves ranks null, and a missing "newOpened" leaves it false.
        /// </summary>
        public global::App.AreanaData Deserialize(byte[] bytes, int offset, IFormatterResolver formatterResolver, out int readSize)
        {
            if (MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var __ranks__ = default(global::App.AreanaData.Rank[]);
            var __newOpened__ = default(bool);

            // Runs one pass per key/value pair. An empty map gives an object with default members.
            for (int i = 0; i < length; i++)
            {
                var stringKey = MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // A key not in the table has its value skipped whole, so data with extra keys
                // still reads.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }
                switch (key)
                {
                    case 0:
                        __ranks__ = formatterResolver.GetFormatterWithVerify<global::App.AreanaData.Rank[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __newOpened__ = MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // Covers the header and every pair, including skipped ones.
            readSize = offset - startOffset;
            var ____result = new global::App.AreanaData();
            ____result.ranks = __ranks__;
            ____result.newOpened = __newOpened__;
            return ____result;
        }
    }
    /// <summary>
    /// ChampionshipData.Battle
    /// </summary>
    public sealed class ChampionshipData_BattleFormatter : IMessagePackFormatter<global::App.ChampionshipData.Battle>
    {
        public ChampionshipData_BattleFormatter()
        {
        }

        /// <summary>
        /// Uses the same three-element positional layout as the arena battle, with a championship
        /// ID in place of the arena ID: element 0 is ID, 1 is cleared and 2 is firstRwdItemIndex.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.ChampionshipData.Battle value, IFormatterResolver formatterResolver)

        {
            if (value == null)
            {
                return MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The fixed array header count of 3 must equal the number of values written below.
            offset += MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 3);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.ChampionShip>().Serialize(ref bytes, offset, value.ID, formatterResolver);
            offset += MessagePackBinary.WriteBoolean(ref bytes, offset, value.cleared);
            offset += MessagePackBinary.WriteInt32(ref bytes, offset, value.firstRwdItemIndex);
            return offset - startOffset;
        }

        /// <summary>
        /// Reads by index like the other array readers: nil gives null with readSize 1, missing
        /// trailing elements keep their defaults, and extra elements are skipped.
        /// </summary>
        public global::App.ChampionshipData.Battle Deserialize(byte[] bytes, int offset, IFormatterResolver formatterResolver, out int readSize)
        {
            if (MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var __ID__ = default(global::App.MasterEnum.ChampionShip);
            var __cleared__ = default(bool);
            var __firstRwdItemIndex__ = default(int);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __ID__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.ChampionShip>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __cleared__ = MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 2:
                        __firstRwdItemIndex__ = MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    // Indices above 2 are skipped, so offset ends past the whole array.
                    default:
                        readSize = MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // The total bytes from the header to the last element, so a caller reading a
            // collection of these battles can advance.
            readSize = offset - startOffset;
            var ____result = new global::App.ChampionshipData.Battle();
            ____result.ID = __ID__;
            ____result.cleared = __cleared__;
            ____result.firstRwdItemIndex = __firstRwdItemIndex__;
            return ____result;
        }
    }
}
