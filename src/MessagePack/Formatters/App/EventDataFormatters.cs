namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Writes EventData.OpenEvent as an array in key order: id, nextEpisode.
    /// </summary>
    public sealed class EventData_OpenEventFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.EventData.OpenEvent>
    {
        public int Serialize(ref byte[] bytes, int offset, global::App.EventData.OpenEvent value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteArrayHeader(ref bytes, offset, 2);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Event>().Serialize(ref bytes, offset, value.id, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Episode>().Serialize(ref bytes, offset, value.nextEpisode, formatterResolver);
            return offset - startOffset;
        }

        public global::App.EventData.OpenEvent Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.EventData.OpenEvent();
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        ____result.id = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Event>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.nextEpisode = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Episode>().Deserialize(bytes, offset, formatterResolver, out readSize);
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
    /// Writes EventData.HappenEvent as an array in key order: id, randomSeed, consume.
    /// </summary>
    public sealed class EventData_HappenEventFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.EventData.HappenEvent>
    {
        public int Serialize(ref byte[] bytes, int offset, global::App.EventData.HappenEvent value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteArrayHeader(ref bytes, offset, 3);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Event>().Serialize(ref bytes, offset, value.id, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.randomSeed, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<bool>().Serialize(ref bytes, offset, value.consume, formatterResolver);
            return offset - startOffset;
        }

        public global::App.EventData.HappenEvent Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.EventData.HappenEvent();
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        ____result.id = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Event>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.randomSeed = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        ____result.consume = formatterResolver.GetFormatterWithVerify<bool>().Deserialize(bytes, offset, formatterResolver, out readSize);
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
    /// Writes EventData.LuckyEvent as an array in key order: index, randomSeed, consume.
    /// </summary>
    public sealed class EventData_LuckyEventFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.EventData.LuckyEvent>
    {
        public int Serialize(ref byte[] bytes, int offset, global::App.EventData.LuckyEvent value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteArrayHeader(ref bytes, offset, 3);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.index, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.randomSeed, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<bool>().Serialize(ref bytes, offset, value.consume, formatterResolver);
            return offset - startOffset;
        }

        public global::App.EventData.LuckyEvent Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.EventData.LuckyEvent();
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        ____result.index = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.randomSeed = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        ____result.consume = formatterResolver.GetFormatterWithVerify<bool>().Deserialize(bytes, offset, formatterResolver, out readSize);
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
    /// Writes EventData.RodSmithEvent as a map keyed by member name: progress, madeRod.
    /// </summary>
    public sealed class EventData_RodSmithEventFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.EventData.RodSmithEvent>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public EventData_RodSmithEventFormatter()
        {
            ____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "progress", 0 },
                { "madeRod", 1 },
            };
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("progress"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("madeRod"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.EventData.RodSmithEvent value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 2);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.progress, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Rod>().Serialize(ref bytes, offset, value.madeRod, formatterResolver);
            return offset - startOffset;
        }

        public global::App.EventData.RodSmithEvent Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.EventData.RodSmithEvent();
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
                        ____result.progress = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.madeRod = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Rod>().Deserialize(bytes, offset, formatterResolver, out readSize);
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
    /// Writes EventData.DailyBattleEvent as a map keyed by member name: id, __lastResetDateTimeTick, battleCount.
    /// </summary>
    public sealed class EventData_DailyBattleEventFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.EventData.DailyBattleEvent>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public EventData_DailyBattleEventFormatter()
        {
            ____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "id", 0 },
                { "__lastResetDateTimeTick", 1 },
                { "battleCount", 2 },
            };
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("id"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("__lastResetDateTimeTick"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("battleCount"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.EventData.DailyBattleEvent value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 3);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Event>().Serialize(ref bytes, offset, value.id, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredLong>().Serialize(ref bytes, offset, value.__lastResetDateTimeTick, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.battleCount, formatterResolver);
            return offset - startOffset;
        }

        public global::App.EventData.DailyBattleEvent Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.EventData.DailyBattleEvent();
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
                        ____result.id = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Event>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.__lastResetDateTimeTick = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredLong>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        ____result.battleCount = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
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
    /// Writes EventData as a map keyed by member name: openEventList, happenEventList, happenLuckyEventList, rodSmithEvent, dailyBattleEventList, preferredLotteryList, advRareDestCaveIDs.
    /// </summary>
    public sealed class EventDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.EventData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public EventDataFormatter()
        {
            ____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "openEventList", 0 },
                { "happenEventList", 1 },
                { "happenLuckyEventList", 2 },
                { "rodSmithEvent", 3 },
                { "dailyBattleEventList", 4 },
                { "preferredLotteryList", 5 },
                { "advRareDestCaveIDs", 6 },
            };
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("openEventList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("happenEventList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("happenLuckyEventList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("rodSmithEvent"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("dailyBattleEventList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("preferredLotteryList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("advRareDestCaveIDs"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.EventData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 7);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.EventData.OpenEvent>>().Serialize(ref bytes, offset, value.openEventList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.EventData.HappenEvent>>().Serialize(ref bytes, offset, value.happenEventList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.EventData.LuckyEvent>>().Serialize(ref bytes, offset, value.happenLuckyEventList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[3]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.EventData.RodSmithEvent>().Serialize(ref bytes, offset, value.rodSmithEvent, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[4]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.EventData.DailyBattleEvent>>().Serialize(ref bytes, offset, value.dailyBattleEventList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[5]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.MasterEnum.Event>>().Serialize(ref bytes, offset, value.preferredLotteryList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[6]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.ADVRareCave[]>().Serialize(ref bytes, offset, value.advRareDestCaveIDs, formatterResolver);
            return offset - startOffset;
        }

        public global::App.EventData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.EventData();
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
                        ____result.openEventList = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.EventData.OpenEvent>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.happenEventList = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.EventData.HappenEvent>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        ____result.happenLuckyEventList = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.EventData.LuckyEvent>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        ____result.rodSmithEvent = formatterResolver.GetFormatterWithVerify<global::App.EventData.RodSmithEvent>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        ____result.dailyBattleEventList = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.EventData.DailyBattleEvent>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 5:
                        ____result.preferredLotteryList = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.MasterEnum.Event>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 6:
                        ____result.advRareDestCaveIDs = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.ADVRareCave[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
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
