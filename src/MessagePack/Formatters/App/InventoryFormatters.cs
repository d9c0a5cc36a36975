namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Writes Inventory.Rod as an array in key order: ID, newMark, __effects.
    /// </summary>
    public sealed class Inventory_RodFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.Inventory.Rod>
    {
        public int Serialize(ref byte[] bytes, int offset, global::App.Inventory.Rod value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteArrayHeader(ref bytes, offset, 3);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Rod>().Serialize(ref bytes, offset, value.ID, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<bool>().Serialize(ref bytes, offset, value.newMark, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.RodEffect[]>().Serialize(ref bytes, offset, value.__effects, formatterResolver);
            return offset - startOffset;
        }

        public global::App.Inventory.Rod Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.Inventory.Rod();
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        ____result.ID = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Rod>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.newMark = formatterResolver.GetFormatterWithVerify<bool>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        ____result.__effects = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.RodEffect[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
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
    /// Writes Inventory.Item as an array in key order: ID, __num, newMark.
    /// </summary>
    public sealed class Inventory_ItemFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.Inventory.Item>
    {
        public int Serialize(ref byte[] bytes, int offset, global::App.Inventory.Item value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteArrayHeader(ref bytes, offset, 3);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Item>().Serialize(ref bytes, offset, value.ID, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Serialize(ref bytes, offset, value.__num, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<bool>().Serialize(ref bytes, offset, value.newMark, formatterResolver);
            return offset - startOffset;
        }

        public global::App.Inventory.Item Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.Inventory.Item();
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        ____result.ID = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Item>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.__num = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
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
    /// Writes Inventory.MapFixedFIFO as a map keyed by member name: _uidArray, _head, _count.
    /// </summary>
    public sealed class Inventory_MapFixedFIFOFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.Inventory.MapFixedFIFO>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public Inventory_MapFixedFIFOFormatter()
        {
            ____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "_uidArray", 0 },
                { "_head", 1 },
                { "_count", 2 },
            };
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("_uidArray"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("_head"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("_count"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.Inventory.MapFixedFIFO value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 3);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<string[]>().Serialize(ref bytes, offset, value._uidArray, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value._head, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value._count, formatterResolver);
            return offset - startOffset;
        }

        public global::App.Inventory.MapFixedFIFO Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.Inventory.MapFixedFIFO();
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
                        ____result._uidArray = formatterResolver.GetFormatterWithVerify<string[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result._head = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        ____result._count = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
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
    /// Writes Inventory as a map keyed by member name: _rodList, _itemDict, _mapList, _contractItemByPosition, _sharedMapBlackList.
    /// </summary>
    public sealed class InventoryFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.Inventory>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public InventoryFormatter()
        {
            ____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "_rodList", 0 },
                { "_itemDict", 1 },
                { "_mapList", 2 },
                { "_contractItemByPosition", 3 },
                { "_sharedMapBlackList", 4 },
            };
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("_rodList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("_itemDict"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("_mapList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("_contractItemByPosition"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("_sharedMapBlackList"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.Inventory value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 5);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.Inventory.Rod>>().Serialize(ref bytes, offset, value._rodList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::App.Inventory.Item>>().Serialize(ref bytes, offset, value._itemDict, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.MapData>>().Serialize(ref bytes, offset, value._mapList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[3]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::App.MasterEnum.ContractItem>>().Serialize(ref bytes, offset, value._contractItemByPosition, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[4]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.Inventory.MapFixedFIFO>().Serialize(ref bytes, offset, value._sharedMapBlackList, formatterResolver);
            return offset - startOffset;
        }

        public global::App.Inventory Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.Inventory();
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
                        ____result._rodList = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.Inventory.Rod>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result._itemDict = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::App.Inventory.Item>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        ____result._mapList = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.MapData>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        ____result._contractItemByPosition = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<int, global::App.MasterEnum.ContractItem>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        ____result._sharedMapBlackList = formatterResolver.GetFormatterWithVerify<global::App.Inventory.MapFixedFIFO>().Deserialize(bytes, offset, formatterResolver, out readSize);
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
