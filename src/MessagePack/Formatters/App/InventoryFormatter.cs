// Formatters for Inventory and its rods, items and shared map blacklist (MessagePack 1.x, resolved through GeneratedResolver).

#pragma warning disable 168, 219, 414

namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Converts Inventory.Rod to and from a three-element MessagePack array in which position, not
    /// name, identifies each member: 0 is ID, 1 is newMark and 2 is __effects. Reordering the
    /// writes in Serialize or the cases in Deserialize changes the layout on the wire, and bytes
    /// stored under the old order would then be read into the wrong members.
    /// </summary>
    public sealed class Inventory_RodFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.Inventory.Rod>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.Inventory.Rod value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            // A null Rod becomes the single nil byte, and the returned count is that one byte;
            // Deserialize turns the nil back into null.
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The count 3 fits the one-byte fixarray header, which holds counts up to 15, and it
            // has to equal the number of values written below, or a reader takes the following
            // bytes as the wrong elements.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 3);
            // Each writer may swap bytes for a larger array when space runs short, which is why
            // bytes is passed by ref down every call and the caller has to keep the updated
            // reference.
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Rod>().Serialize(ref bytes, offset, value.ID, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.newMark);
            // GetFormatterWithVerify throws if the resolver has no formatter for RodEffect[], so a
            // missing registration fails here at write time rather than producing partial output.
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.RodEffect[]>().Serialize(ref bytes, offset, value.__effects, formatterResolver);
            // The result is the number of bytes appended for this Rod; for example, entering at
            // offset 10 and ending at 17 returns 7.
            return offset - startOffset;
        }

        public global::App.Inventory.Rod Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // Nil occupies exactly one byte, which is why readSize is set to 1 alongside the null
            // result.
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // length is the element count actually present in the input, so it can differ from 3.
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            // Locals start at their defaults, so elements missing from a shorter array leave ID at
            // its default value, newMark false and __effects null. For example, a two-element
            // array fills ID and newMark only.
            var __ID__ = default(global::App.MasterEnum.Rod);
            var __newMark__ = default(bool);
            var ____effects__ = default(global::App.MasterEnum.RodEffect[]);

            // Every case reports the bytes it consumed through readSize, and the shared offset +=
            // readSize after the switch moves to the next element. A four-element array reads
            // indices 0 to 2 and sends index 3 to the default case.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __ID__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Rod>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __newMark__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 2:
                        ____effects__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.RodEffect[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        // Elements past index 2 are skipped whole with ReadNextBlock, so an array
                        // carrying extra trailing members still loads.
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // readSize serves as scratch inside the loop and is only here set to the total
            // consumed, from the array header through the last element.
            readSize = offset - startOffset;

            // The Rod is created only after all input is read, so the type needs a public
            // parameterless constructor and assignable members.
            var ____result = new global::App.Inventory.Rod();
            ____result.ID = __ID__;
            ____result.newMark = __newMark__;
            ____result.__effects = ____effects__;
            return ____result;
        }
    }

    /// <summary>
    /// Same positional array scheme as the Rod formatter, with 0 as ID, 1 as __num and 2 as
    /// newMark.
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
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 3);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Item>().Serialize(ref bytes, offset, value.ID, formatterResolver);
            // __num is written by the resolver's formatter for ObscuredShort, which must be
            // registered in the resolver in use, or GetFormatterWithVerify throws at this point.
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Serialize(ref bytes, offset, value.__num, formatterResolver);
            // newMark is last here but second for Rod; each formatter's own order is what its
            // stored bytes follow.
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.newMark);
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

            var __ID__ = default(global::App.MasterEnum.Item);
            var ____num__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort);
            var __newMark__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __ID__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Item>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____num__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        __newMark__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    default:
                        // Trailing elements beyond index 2 are skipped, matching the Rod
                        // formatter's handling of longer arrays.
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            readSize = offset - startOffset;

            var ____result = new global::App.Inventory.Item();
            ____result.ID = __ID__;
            // A missing element 1 leaves __num as the default ObscuredShort.
            ____result.__num = ____num__;
            ____result.newMark = __newMark__;
            return ____result;
        }
    }

    /// <summary>
    /// Writes Inventory.MapFixedFIFO as a string-keyed map instead of a positional array, so
    /// Deserialize matches each value by field name and tolerates keys in any order, missing keys
    /// and unknown keys.
    /// </summary>
    public sealed class Inventory_MapFixedFIFOFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.Inventory.MapFixedFIFO>
    {
        /// <summary>
        /// Maps the UTF-8 bytes of each field name read from input to the case number in
        /// Deserialize's switch, working on the raw bytes without building a string.
        /// </summary>
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Each field name pre-encoded once as a complete MessagePack string (header plus UTF-8
        /// bytes), so Serialize copies it with WriteRaw instead of encoding it per call. Position i
        /// here must name the same field as number i in ____keyMapping.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public Inventory_MapFixedFIFOFormatter()
        {
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "_uidArray", 0 },
                { "_head", 1 },
                { "_count", 2 },
            };

            this.____stringByteKeys = new byte[][]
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
            // The header count 3 must equal the key/value pairs written below, one key then one
            // value each.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 3);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.String[]>().Serialize(ref bytes, offset, value._uidArray, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value._head);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[2]);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value._count);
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
            // length counts key/value pairs, not individual items, so each loop pass consumes one
            // key and its value.
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var ___uidArray__ = default(global::System.String[]);
            var ___head__ = default(int);
            var ___count__ = default(int);

            for (int i = 0; i < length; i++)
            {
                // The key is read as a slice of the input buffer, which is what ____keyMapping
                // looks up.
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // For an unknown key the value is skipped with ReadNextBlock and offset advanced
                // right here, because continue bypasses the offset += readSize at the end of the
                // loop body. For a pair such as "_extra": [1,2], the key has already been consumed
                // and the skip moves past the whole array.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                // Because matching is by name, the pairs may arrive in any order, and a key that
                // appears twice leaves its later value in the local.
                switch (key)
                {
                    case 0:
                        ___uidArray__ = formatterResolver.GetFormatterWithVerify<global::System.String[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ___head__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 2:
                        ___count__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            readSize = offset - startOffset;

            // Missing keys leave _uidArray null and _head and _count 0; the three values are
            // assigned as read.
            var ____result = new global::App.Inventory.MapFixedFIFO();
            ____result._uidArray = ___uidArray__;
            ____result._head = ___head__;
            ____result._count = ___count__;
            return ____result;
        }
    }

    public sealed class InventoryFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.Inventory>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public InventoryFormatter()
        {
            // Numbers 0 to 4 must agree with the switch cases in Deserialize and with the
            // positions in ____stringByteKeys that Serialize writes.
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "_rodList", 0 },
                { "_itemDict", 1 },
                { "_mapList", 2 },
                { "_contractItemByPosition", 3 },
                { "_sharedMapBlackList", 4 },
            };

            this.____stringByteKeys = new byte[][]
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
            // Five pairs follow, and five fits the one-byte fixmap header, which holds up to 15
            // pairs.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 5);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            // Null collections are passed on unchanged to the resolved formatter, which decides
            // how to encode them.
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.Inventory.Rod>>().Serialize(ref bytes, offset, value._rodList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::App.Inventory.Item>>().Serialize(ref bytes, offset, value._itemDict, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.MapData>>().Serialize(ref bytes, offset, value._mapList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[3]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::App.MasterEnum.ContractItem>>().Serialize(ref bytes, offset, value._contractItemByPosition, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[4]);
            // The blacklist is looked up by type like every other member, so its encoding is the
            // MapFixedFIFO formatter the resolver supplies.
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
            // length is the number of pairs present, which may be fewer or more than the five this
            // formatter writes.
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var ___rodList__ = default(global::System.Collections.Generic.List<global::App.Inventory.Rod>);
            var ___itemDict__ = default(global::System.Collections.Generic.Dictionary<global::System.Int32, global::App.Inventory.Item>);
            var ___mapList__ = default(global::System.Collections.Generic.List<global::App.MapData>);
            var ___contractItemByPosition__ = default(global::System.Collections.Generic.Dictionary<global::System.Int32, global::App.MasterEnum.ContractItem>);
            var ___sharedMapBlackList__ = default(global::App.Inventory.MapFixedFIFO);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // Unknown keys are skipped together with their values, so Inventory data carrying
                // extra members still loads; offset is advanced here because continue bypasses the
                // shared advance below.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                switch (key)
                {
                    case 0:
                        ___rodList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.Inventory.Rod>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ___itemDict__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::App.Inventory.Item>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        ___mapList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.MapData>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        ___contractItemByPosition__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::App.MasterEnum.ContractItem>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        ___sharedMapBlackList__ = formatterResolver.GetFormatterWithVerify<global::App.Inventory.MapFixedFIFO>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // The total covers the map header, every key and every value, whether kept or skipped.
            readSize = offset - startOffset;

            // Members whose keys were absent stay null in the new Inventory, so code using a
            // loaded Inventory can meet null lists, dictionaries or blacklist.
            var ____result = new global::App.Inventory();
            ____result._rodList = ___rodList__;
            ____result._itemDict = ___itemDict__;
            ____result._mapList = ___mapList__;
            ____result._contractItemByPosition = ___contractItemByPosition__;
            ____result._sharedMapBlackList = ___sharedMapBlackList__;
            return ____result;
        }
    }
}

#pragma warning restore 168, 219, 414
