namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Writes DPShopOpenData.OpenProduct as a map keyed by member name: masterID, newMark.
    /// </summary>
    public sealed class DPShopOpenData_OpenProductFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.DPShopOpenData.OpenProduct>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public DPShopOpenData_OpenProductFormatter()
        {
            ____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "masterID", 0 },
                { "newMark", 1 },
            };
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("masterID"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("newMark"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.DPShopOpenData.OpenProduct value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 2);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.masterID, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<bool>().Serialize(ref bytes, offset, value.newMark, formatterResolver);
            return offset - startOffset;
        }

        public global::App.DPShopOpenData.OpenProduct Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.DPShopOpenData.OpenProduct();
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
                        ____result.masterID = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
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

    /// <summary>
    /// Writes DPShopOpenData as a map keyed by member name: openedAcceList, openedContractList, openedAbilityList, openedSpecialList, openedMapList.
    /// </summary>
    public sealed class DPShopOpenDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.DPShopOpenData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public DPShopOpenDataFormatter()
        {
            ____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "openedAcceList", 0 },
                { "openedContractList", 1 },
                { "openedAbilityList", 2 },
                { "openedSpecialList", 3 },
                { "openedMapList", 4 },
            };
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("openedAcceList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("openedContractList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("openedAbilityList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("openedSpecialList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("openedMapList"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.DPShopOpenData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 5);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Serialize(ref bytes, offset, value.openedAcceList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Serialize(ref bytes, offset, value.openedContractList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Serialize(ref bytes, offset, value.openedAbilityList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[3]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Serialize(ref bytes, offset, value.openedSpecialList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[4]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Serialize(ref bytes, offset, value.openedMapList, formatterResolver);
            return offset - startOffset;
        }

        public global::App.DPShopOpenData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.DPShopOpenData();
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
                        ____result.openedAcceList = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.openedContractList = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        ____result.openedAbilityList = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        ____result.openedSpecialList = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        ____result.openedMapList = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Deserialize(bytes, offset, formatterResolver, out readSize);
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
