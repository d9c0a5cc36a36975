// Formatters for the per-race record of GameData (MessagePack 1.x, resolved through GeneratedResolver).

#pragma warning disable 168, 219, 414

namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Converts App.GameData.EachRaceData to and from a MessagePack map keyed by field name, with
    /// one entry whose value is encoded by whatever formatter the resolver supplies for
    /// App.AreanaRank. The constructor prepares the key once in two forms, a lookup table for
    /// reading and pre-encoded bytes for writing. Serialize and Deserialize both rely on those
    /// fields, so a key's index must agree across the table, the byte array and the switch.
    /// </summary>
    public sealed class GameData_EachRaceDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.GameData.EachRaceData>
    {
        /// <summary>
        /// Maps the raw UTF-8 bytes of an incoming key to its field index, so Deserialize can
        /// identify a key without building a string from it.
        /// </summary>
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Each entry is the complete MessagePack string encoding of a key, header included, so
        /// Serialize can copy it as is; for "highestRank" that is 1 header byte plus 11 characters,
        /// 12 bytes.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public GameData_EachRaceDataFormatter()
        {
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "highestRank", 0 },
            };

            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("highestRank"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.GameData.EachRaceData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The count 1 must equal the number of key/value pairs written below, or a reader
            // would take the following bytes as part of this map.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 1);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.AreanaRank>().Serialize(ref bytes, offset, value.highestRank, formatterResolver);
            return offset - startOffset;
        }

        public global::App.GameData.EachRaceData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                // Nil occupies a single byte, so the caller advances by 1 and receives null
                // instead of an object.
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var __highestRank__ = default(global::App.AreanaRank);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // A key missing from the table is tolerated: its value is skipped whole and
                // reading continues with the next pair.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __highestRank__ = formatterResolver.GetFormatterWithVerify<global::App.AreanaRank>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // Replaces the last per-field size with the total bytes consumed, from the map header
            // to the last value, which the caller needs in order to advance.
            readSize = offset - startOffset;

            // If highestRank never appears, the object keeps the default AreanaRank; if it appears
            // twice, the later value wins because it overwrites the local.
            var ____result = new global::App.GameData.EachRaceData();
            ____result.highestRank = __highestRank__;
            return ____result;
        }
    }
}

#pragma warning restore 168, 219, 414
