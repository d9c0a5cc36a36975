namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Writes ChampionshipData.Category as an array in key order: opened, complete, battleList, everCompleteStat.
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
            offset += global::MessagePack.MessagePackBinary.WriteArrayHeader(ref bytes, offset, 4);
            offset += formatterResolver.GetFormatterWithVerify<bool>().Serialize(ref bytes, offset, value.opened, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<bool>().Serialize(ref bytes, offset, value.complete, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.ChampionshipData.Battle>>().Serialize(ref bytes, offset, value.battleList, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<bool>().Serialize(ref bytes, offset, value.everCompleteStat, formatterResolver);
            return offset - startOffset;
        }

        public global::App.ChampionshipData.Category Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.ChampionshipData.Category();
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        ____result.opened = formatterResolver.GetFormatterWithVerify<bool>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.complete = formatterResolver.GetFormatterWithVerify<bool>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        ____result.battleList = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.ChampionshipData.Battle>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        ____result.everCompleteStat = formatterResolver.GetFormatterWithVerify<bool>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            readSize = offset - startOffset;
            return ____result;
        }
    }

    /// <summary>
    /// Writes ChampionshipData as a map keyed by member name: newOpened, _categoryByRaceCategory.
    /// </summary>
    public sealed class ChampionshipDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.ChampionshipData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public ChampionshipDataFormatter()
        {
            ____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "newOpened", 0 },
                { "_categoryByRaceCategory", 1 },
            };
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("newOpened"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("_categoryByRaceCategory"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.ChampionshipData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 2);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<bool>().Serialize(ref bytes, offset, value.newOpened, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::App.ChampionshipData.Category>>().Serialize(ref bytes, offset, value._categoryByRaceCategory, formatterResolver);
            return offset - startOffset;
        }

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

            var ____result = new global::App.ChampionshipData();
            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;

                int key;
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    key = -1;
                }

                switch (key)
                {
                    case 0:
                        ____result.newOpened = formatterResolver.GetFormatterWithVerify<bool>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result._categoryByRaceCategory = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::App.ChampionshipData.Category>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            readSize = offset - startOffset;
            return ____result;
        }
    }
}
