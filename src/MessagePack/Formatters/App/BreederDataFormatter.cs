namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Writes BreederData as a map keyed by member name: level, exp, skillPoint, sex, equipRodIndex, boyEquipAcces, girlEquipAcces, skillPointConsumable, skillLevelByID.
    /// </summary>
    public sealed class BreederDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.BreederData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public BreederDataFormatter()
        {
            ____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "level", 0 },
                { "exp", 1 },
                { "skillPoint", 2 },
                { "sex", 3 },
                { "equipRodIndex", 4 },
                { "boyEquipAcces", 5 },
                { "girlEquipAcces", 6 },
                { "skillPointConsumable", 7 },
                { "skillLevelByID", 8 },
            };
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("level"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("exp"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("skillPoint"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("sex"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("equipRodIndex"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("boyEquipAcces"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("girlEquipAcces"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("skillPointConsumable"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("skillLevelByID"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.BreederData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 9);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.level, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.exp, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.skillPoint, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[3]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.Sex>().Serialize(ref bytes, offset, value.sex, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[4]);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.equipRodIndex, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[5]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Accessory[]>().Serialize(ref bytes, offset, value.boyEquipAcces, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[6]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Accessory[]>().Serialize(ref bytes, offset, value.girlEquipAcces, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[7]);
            offset += formatterResolver.GetFormatterWithVerify<bool>().Serialize(ref bytes, offset, value.skillPointConsumable, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[8]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, int>>().Serialize(ref bytes, offset, value.skillLevelByID, formatterResolver);
            return offset - startOffset;
        }

        public global::App.BreederData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.BreederData();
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
                        ____result.level = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.exp = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        ____result.skillPoint = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        ____result.sex = formatterResolver.GetFormatterWithVerify<global::App.Sex>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        ____result.equipRodIndex = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 5:
                        ____result.boyEquipAcces = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Accessory[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 6:
                        ____result.girlEquipAcces = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Accessory[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 7:
                        ____result.skillPointConsumable = formatterResolver.GetFormatterWithVerify<bool>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 8:
                        ____result.skillLevelByID = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, int>>().Deserialize(bytes, offset, formatterResolver, out readSize);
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
