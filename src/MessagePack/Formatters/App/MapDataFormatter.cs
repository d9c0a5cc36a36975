// Formatters for MapData, a held treasure map (MessagePack 1.x, resolved through GeneratedResolver).

#pragma warning disable 168, 219, 414

namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Writes MapData as an eight-pair string-keyed map. Serialize emits the keys in number order 0
    /// to 7, while Deserialize matches by name, so input pairs may come in any order.
    /// </summary>
    public sealed class MapDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MapData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public MapDataFormatter()
        {
            // Numbers 0 to 7 have to stay aligned with the ____stringByteKeys positions, the
            // switch cases and the header count of 8 in Serialize; adding a member means changing
            // all four together.
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "UID", 0 },
                { "category", 1 },
                { "level", 2 },
                { "masterIDs", 3 },
                { "usableCount", 4 },
                { "earnReason", 5 },
                { "shared", 6 },
                { "newMark", 7 },
            };

            // Names pre-encoded once as complete MessagePack strings and written with WriteRaw,
            // indexed in the same order as ____keyMapping.
            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("UID"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("category"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("level"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("masterIDs"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("usableCount"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("earnReason"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("shared"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("newMark"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.MapData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // Eight pairs fit the one-byte fixmap header, and the count must match the pairs
            // written below.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 8);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            // UID goes through the resolver's string formatter, so a null UID is encoded by that
            // formatter and not checked here.
            offset += formatterResolver.GetFormatterWithVerify<string>().Serialize(ref bytes, offset, value.UID, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.MapCategory>().Serialize(ref bytes, offset, value.category, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MapLevel>().Serialize(ref bytes, offset, value.level, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[3]);
            // masterIDs needs a formatter for ObscuredShort[] in the resolver, or
            // GetFormatterWithVerify throws at this point.
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort[]>().Serialize(ref bytes, offset, value.masterIDs, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[4]);
            // usableCount, shared and newMark are written directly by MessagePackBinary without a
            // resolver lookup.
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.usableCount);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[5]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MapEarnReason>().Serialize(ref bytes, offset, value.earnReason, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[6]);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.shared);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[7]);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.newMark);
            return offset - startOffset;
        }

        public global::App.MapData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // length counts the key/value pairs present, so input carrying fewer or more than
            // eight is still readable.
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var __UID__ = default(string);
            var __category__ = default(global::App.MasterEnum.MapCategory);
            var __level__ = default(global::App.MapLevel);
            var __masterIDs__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort[]);
            var __usableCount__ = default(int);
            var __earnReason__ = default(global::App.MapEarnReason);
            var __shared__ = default(bool);
            var __newMark__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // An unrecognised key has its value skipped and offset advanced here, since
                // continue bypasses the shared advance at the loop's end.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                // A key appearing twice leaves the later value in its local.
                switch (key)
                {
                    case 0:
                        __UID__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __category__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.MapCategory>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        __level__ = formatterResolver.GetFormatterWithVerify<global::App.MapLevel>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        __masterIDs__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        __usableCount__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 5:
                        __earnReason__ = formatterResolver.GetFormatterWithVerify<global::App.MapEarnReason>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 6:
                        __shared__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 7:
                        __newMark__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // The total spans the map header and every pair, including skipped ones, so the caller
            // can continue right after this MapData.
            readSize = offset - startOffset;

            // Keys absent from input leave UID and masterIDs null, usableCount 0, shared and
            // newMark false, and category, level and earnReason at their default values.
            var ____result = new global::App.MapData();
            ____result.UID = __UID__;
            ____result.category = __category__;
            ____result.level = __level__;
            ____result.masterIDs = __masterIDs__;
            ____result.usableCount = __usableCount__;
            ____result.earnReason = __earnReason__;
            ____result.shared = __shared__;
            ____result.newMark = __newMark__;
            return ____result;
        }
    }
}

#pragma warning restore 168, 219, 414
