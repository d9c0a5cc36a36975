namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Writes ADVResult as a map keyed by member name: initialize, applied, caveBattleResult, gotExp, HP, POW, HIT, DEF, AVO, SPD, levelupAbility, levelupSpecial, learningAbilities, learningSpecials, items, loseItemIndex, mapDataIndexInItems, mapData.
    /// </summary>
    public sealed class ADVResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.ADVResult>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public ADVResultFormatter()
        {
            ____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "initialize", 0 },
                { "applied", 1 },
                { "caveBattleResult", 2 },
                { "gotExp", 3 },
                { "HP", 4 },
                { "POW", 5 },
                { "HIT", 6 },
                { "DEF", 7 },
                { "AVO", 8 },
                { "SPD", 9 },
                { "levelupAbility", 10 },
                { "levelupSpecial", 11 },
                { "learningAbilities", 12 },
                { "learningSpecials", 13 },
                { "items", 14 },
                { "loseItemIndex", 15 },
                { "mapDataIndexInItems", 16 },
                { "mapData", 17 },
            };
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("initialize"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("applied"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("caveBattleResult"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("gotExp"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("HP"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("POW"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("HIT"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("DEF"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("AVO"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("SPD"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("levelupAbility"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("levelupSpecial"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("learningAbilities"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("learningSpecials"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("items"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("loseItemIndex"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("mapDataIndexInItems"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("mapData"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.ADVResult value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 18);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<bool>().Serialize(ref bytes, offset, value.initialize, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<bool>().Serialize(ref bytes, offset, value.applied, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.ADVResult.CaveBattleResult>().Serialize(ref bytes, offset, value.caveBattleResult, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[3]);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.gotExp, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[4]);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.HP, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[5]);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.POW, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[6]);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.HIT, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[7]);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.DEF, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[8]);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.AVO, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[9]);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.SPD, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[10]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Ability>().Serialize(ref bytes, offset, value.levelupAbility, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[11]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Special>().Serialize(ref bytes, offset, value.levelupSpecial, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[12]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Ability[]>().Serialize(ref bytes, offset, value.learningAbilities, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[13]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Special[]>().Serialize(ref bytes, offset, value.learningSpecials, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[14]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Item[]>().Serialize(ref bytes, offset, value.items, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[15]);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.loseItemIndex, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[16]);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.mapDataIndexInItems, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[17]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MapData>().Serialize(ref bytes, offset, value.mapData, formatterResolver);
            return offset - startOffset;
        }

        public global::App.ADVResult Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.ADVResult();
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
                        ____result.initialize = formatterResolver.GetFormatterWithVerify<bool>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.applied = formatterResolver.GetFormatterWithVerify<bool>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        ____result.caveBattleResult = formatterResolver.GetFormatterWithVerify<global::App.ADVResult.CaveBattleResult>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        ____result.gotExp = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        ____result.HP = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 5:
                        ____result.POW = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 6:
                        ____result.HIT = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 7:
                        ____result.DEF = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 8:
                        ____result.AVO = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 9:
                        ____result.SPD = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 10:
                        ____result.levelupAbility = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Ability>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 11:
                        ____result.levelupSpecial = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Special>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 12:
                        ____result.learningAbilities = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Ability[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 13:
                        ____result.learningSpecials = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Special[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 14:
                        ____result.items = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Item[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 15:
                        ____result.loseItemIndex = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 16:
                        ____result.mapDataIndexInItems = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 17:
                        ____result.mapData = formatterResolver.GetFormatterWithVerify<global::App.MapData>().Deserialize(bytes, offset, formatterResolver, out readSize);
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
