namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Writes AchievementData.Progress as a map keyed by member name: value.
    /// </summary>
    public sealed class AchievementData_ProgressFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.AchievementData.Progress>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public AchievementData_ProgressFormatter()
        {
            ____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "value", 0 },
            };
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("value"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.AchievementData.Progress value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 1);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.value, formatterResolver);
            return offset - startOffset;
        }

        public global::App.AchievementData.Progress Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.AchievementData.Progress();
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
                        ____result.value = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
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
    /// Writes AchievementData as a map keyed by member name: progressByKind, newMark.
    /// </summary>
    public sealed class AchievementDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.AchievementData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public AchievementDataFormatter()
        {
            ____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "progressByKind", 0 },
                { "newMark", 1 },
            };
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("progressByKind"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("newMark"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.AchievementData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 2);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::App.AchievementData.Progress>>().Serialize(ref bytes, offset, value.progressByKind, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<bool>().Serialize(ref bytes, offset, value.newMark, formatterResolver);
            return offset - startOffset;
        }

        public global::App.AchievementData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.AchievementData();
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
                        ____result.progressByKind = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::App.AchievementData.Progress>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.newMark = formatterResolver.GetFormatterWithVerify<bool>().Deserialize(bytes, offset, formatterResolver, out readSize);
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
