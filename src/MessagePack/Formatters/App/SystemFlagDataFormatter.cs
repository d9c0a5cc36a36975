namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Writes SystemFlagData as a map keyed by member name: flags, episodeFlags, eventFlags.
    /// </summary>
    public sealed class SystemFlagDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.SystemFlagData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public SystemFlagDataFormatter()
        {
            ____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "flags", 0 },
                { "episodeFlags", 1 },
                { "eventFlags", 2 },
            };
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("flags"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("episodeFlags"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("eventFlags"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.SystemFlagData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 3);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, bool>>().Serialize(ref bytes, offset, value.flags, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, bool>>().Serialize(ref bytes, offset, value.episodeFlags, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, bool>>().Serialize(ref bytes, offset, value.eventFlags, formatterResolver);
            return offset - startOffset;
        }

        public global::App.SystemFlagData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.SystemFlagData();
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
                        ____result.flags = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, bool>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.episodeFlags = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, bool>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        ____result.eventFlags = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, bool>>().Deserialize(bytes, offset, formatterResolver, out readSize);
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
