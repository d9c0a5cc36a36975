namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Writes AlbumData.DragonInfo as a map keyed by member name: data, date, favo.
    /// </summary>
    public sealed class AlbumData_DragonInfoFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.AlbumData.DragonInfo>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public AlbumData_DragonInfoFormatter()
        {
            ____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "data", 0 },
                { "date", 1 },
                { "favo", 2 },
            };
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("data"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("date"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("favo"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.AlbumData.DragonInfo value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 3);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.DragonData>().Serialize(ref bytes, offset, value.data, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref bytes, offset, value.date, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<bool>().Serialize(ref bytes, offset, value.favo, formatterResolver);
            return offset - startOffset;
        }

        public global::App.AlbumData.DragonInfo Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.AlbumData.DragonInfo();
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
                        ____result.data = formatterResolver.GetFormatterWithVerify<global::App.DragonData>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.date = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        ____result.favo = formatterResolver.GetFormatterWithVerify<bool>().Deserialize(bytes, offset, formatterResolver, out readSize);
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
    /// Writes AlbumData as a map keyed by member name: dragonHistory, openPersonByID, newMarkPersonByID, newPerson.
    /// </summary>
    public sealed class AlbumDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.AlbumData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public AlbumDataFormatter()
        {
            ____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "dragonHistory", 0 },
                { "openPersonByID", 1 },
                { "newMarkPersonByID", 2 },
                { "newPerson", 3 },
            };
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("dragonHistory"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("openPersonByID"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("newMarkPersonByID"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("newPerson"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.AlbumData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 4);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.AlbumData.DragonInfo>>().Serialize(ref bytes, offset, value.dragonHistory, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.HashSet<int>>().Serialize(ref bytes, offset, value.openPersonByID, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.HashSet<int>>().Serialize(ref bytes, offset, value.newMarkPersonByID, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[3]);
            offset += formatterResolver.GetFormatterWithVerify<bool>().Serialize(ref bytes, offset, value.newPerson, formatterResolver);
            return offset - startOffset;
        }

        public global::App.AlbumData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.AlbumData();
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
                        ____result.dragonHistory = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.AlbumData.DragonInfo>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.openPersonByID = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.HashSet<int>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        ____result.newMarkPersonByID = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.HashSet<int>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        ____result.newPerson = formatterResolver.GetFormatterWithVerify<bool>().Deserialize(bytes, offset, formatterResolver, out readSize);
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
