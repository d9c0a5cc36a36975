// Formatters for the opened products of the shop and of the DP shop (MessagePack 1.x, resolved through GeneratedResolver).

#pragma warning disable 168, 219, 414

namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Writes and reads an OpenProduct as a MessagePack map with two string-keyed entries: masterID
    /// as an integer and newMark as a boolean. The formatter's only state is the two read-only key
    /// tables built in the constructor, so one instance can serve both directions and any number of
    /// calls.
    /// </summary>
    public sealed class ShopOpenData_OpenProductFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.ShopOpenData.OpenProduct>
    {
        /// <summary>
        /// Maps each expected key, matched on its UTF-8 bytes, to the case number used by the
        /// switch in Deserialize. This lets a key be recognised without first turning it into a
        /// string.
        /// </summary>
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Holds each key already encoded as a complete MessagePack string (header plus UTF-8
        /// bytes), indexed by the same numbers as ____keyMapping. Serialize can then copy a key
        /// with one raw write instead of encoding it on every call.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public ShopOpenData_OpenProductFormatter()
        {
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "masterID", 0 },
                { "newMark", 1 },
            };

            // The order here must follow the numbers in ____keyMapping, because Serialize picks
            // keys by index. Swapping two entries would write each value under the other's name.
            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("masterID"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("newMark"),
            };
        }

        /// <summary>
        /// Returns the number of bytes written from offset onward. bytes is passed by ref because
        /// the library writers may replace it with a larger array when space runs out, so callers
        /// must keep using the array they get back.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.ShopOpenData.OpenProduct value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            // A null product becomes the single nil byte rather than a map, and Deserialize turns
            // that byte back into null.
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            // Every write returns its own length, so the running offset minus this start gives the
            // total the caller must advance by.
            var startOffset = offset;
            // The count 2 must match the number of key/value pairs written below, or a reader
            // would stop early or run into the next object. For example, masterID 5 and newMark
            // true take 1 header byte, 9 bytes for "masterID", 1 byte for 5, 8 bytes for "newMark"
            // and 1 byte for true: 20 bytes in all.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 2);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            // WriteInt32 chooses the smallest MessagePack integer form. A small ID such as 5 takes
            // one byte, while a large one takes up to five.
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.masterID);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.newMark);
            return offset - startOffset;
        }

        /// <summary>
        /// Reads one map starting at offset and reports through readSize how many bytes it
        /// consumed, so the caller can step over exactly this object. Key order in the input does
        /// not matter, because each key is looked up on its own.
        /// </summary>
        public global::App.ShopOpenData.OpenProduct Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // A nil marker is one byte long, which is why readSize is 1 when null is returned.
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // length is the number of key/value pairs announced by the header, and the loop below
            // reads exactly that many pairs.
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            // Fields absent from the input keep these defaults. A map with no masterID yields 0,
            // and one with no newMark yields false.
            var __masterID__ = default(int);
            var __newMark__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                // The key is taken as a segment of the buffer rather than a new string, and is
                // matched directly against the byte keys in ____keyMapping.
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // Unknown keys are tolerated. The value that follows is skipped whole by
                // ReadNextBlock, nested maps or arrays included, so input carrying extra fields
                // still reads.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                switch (key)
                {
                    case 0:
                        // If the same key appears twice in the map, the later value overwrites the
                        // earlier one.
                        __masterID__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 1:
                        __newMark__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    // Covers a mapped number with no case. The value is skipped like an unknown
                    // key so the offset stays aligned with the next pair.
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                // Each case leaves readSize set to the length of the value it consumed, and adding
                // it here moves the offset onto the next key.
                offset += readSize;
            }

            // The total covers the map header, every key and every value, skipped ones included.
            readSize = offset - startOffset;

            // The object is built only after the whole map has been read. A read that throws part
            // way through therefore never produces a half-filled instance.
            var ____result = new global::App.ShopOpenData.OpenProduct();
            ____result.masterID = __masterID__;
            ____result.newMark = __newMark__;
            return ____result;
        }
    }

    /// <summary>
    /// Writes and reads the shop's opened-product data as a four-entry map, each value a List of
    /// ShopOpenData.OpenProduct. The lists are handed to whatever formatter the resolver returns
    /// for that list type, and that formatter in turn asks the resolver for its element formatter.
    /// </summary>
    public sealed class ShopOpenDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.ShopOpenData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public ShopOpenDataFormatter()
        {
            // Key numbers 0 to 3 serve as the switch cases in Deserialize and as the indices into
            // ____stringByteKeys. All three places must change together when a list is added or
            // renamed.
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "openedRodList", 0 },
                { "openedFoodList", 1 },
                { "openedAbilityList", 2 },
                { "openedSpecialList", 3 },
            };

            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("openedRodList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("openedFoodList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("openedAbilityList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("openedSpecialList"),
            };
        }

        /// <summary>
        /// Returns the bytes written from offset, like the OpenProduct serializer, and may likewise
        /// replace bytes with a larger array.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.ShopOpenData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // Four pairs follow, each made of a pre-encoded key copied raw and then a list written
            // by the resolver's formatter.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 4);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            // GetFormatterWithVerify throws when the resolver has no formatter for the requested
            // type, so a resolver lacking List<OpenProduct> fails here with an exception. The
            // returned size of the written list moves offset past it.
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.ShopOpenData.OpenProduct>>().Serialize(ref bytes, offset, value.openedRodList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.ShopOpenData.OpenProduct>>().Serialize(ref bytes, offset, value.openedFoodList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.ShopOpenData.OpenProduct>>().Serialize(ref bytes, offset, value.openedAbilityList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[3]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.ShopOpenData.OpenProduct>>().Serialize(ref bytes, offset, value.openedSpecialList, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// Builds a ShopOpenData from one map. Any list whose key is missing stays null in the
        /// result rather than becoming an empty list.
        /// </summary>
        public global::App.ShopOpenData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // The header count decides how many pairs are read, whatever the number of keys this
            // formatter knows.
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var __openedRodList__ = default(global::System.Collections.Generic.List<global::App.ShopOpenData.OpenProduct>);
            var __openedFoodList__ = default(global::System.Collections.Generic.List<global::App.ShopOpenData.OpenProduct>);
            var __openedAbilityList__ = default(global::System.Collections.Generic.List<global::App.ShopOpenData.OpenProduct>);
            var __openedSpecialList__ = default(global::System.Collections.Generic.List<global::App.ShopOpenData.OpenProduct>);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // Keys not listed in ____keyMapping are skipped together with their values, so the
                // four known lists are still read from a map that carries more entries.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                switch (key)
                {
                    case 0:
                        // The nested formatter reports through readSize how far the list extends,
                        // and the shared offset update after the switch applies that length.
                        __openedRodList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.ShopOpenData.OpenProduct>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __openedFoodList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.ShopOpenData.OpenProduct>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        __openedAbilityList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.ShopOpenData.OpenProduct>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        __openedSpecialList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.ShopOpenData.OpenProduct>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // readSize now spans the whole map, so the caller continues right after the last list.
            readSize = offset - startOffset;

            // Lists are assigned by reference, so the result holds the instances the list
            // formatter returned.
            var ____result = new global::App.ShopOpenData();
            ____result.openedRodList = __openedRodList__;
            ____result.openedFoodList = __openedFoodList__;
            ____result.openedAbilityList = __openedAbilityList__;
            ____result.openedSpecialList = __openedSpecialList__;
            return ____result;
        }
    }

    /// <summary>
    /// Handles DPShopOpenData.OpenProduct with the same two keys and value types as the shop
    /// OpenProduct formatter. Bytes written by either of these two formatters can therefore be read
    /// by the other.
    /// </summary>
    public sealed class DPShopOpenData_OpenProductFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.DPShopOpenData.OpenProduct>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public DPShopOpenData_OpenProductFormatter()
        {
            // The numbers 0 and 1 select the masterID and newMark cases in Deserialize and the
            // matching entries of ____stringByteKeys.
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "masterID", 0 },
                { "newMark", 1 },
            };

            this.____stringByteKeys = new byte[][]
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
            // A fixed count of 2 entries is written even when both values are defaults, so a zero
            // ID and a false mark are still sent explicitly.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 2);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.masterID);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.newMark);
            return offset - startOffset;
        }

        public global::App.DPShopOpenData.OpenProduct Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // The nil check comes before the map header is read, because a nil byte is not a valid
            // map header.
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            // A missing masterID leaves 0 and a missing newMark leaves false in the returned
            // product.
            var __masterID__ = default(int);
            var __newMark__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // An unrecognised key's value is skipped by ReadNextBlock, which returns its full
                // length so offset lands on the next key.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __masterID__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 1:
                        __newMark__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    default:
                        // The default branch skips the value in the same way, keeping the pair
                        // count and the offset in step.
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // The reported size includes skipped entries, so a caller reading a list of products
            // moves to the right element.
            readSize = offset - startOffset;

            var ____result = new global::App.DPShopOpenData.OpenProduct();
            ____result.masterID = __masterID__;
            ____result.newMark = __newMark__;
            return ____result;
        }
    }

    /// <summary>
    /// Writes and reads DPShopOpenData as a map of five lists of DPShopOpenData.OpenProduct. Each
    /// list goes through the resolver, as in ShopOpenDataFormatter, but with a different set of
    /// keys. openedAbilityList and openedSpecialList use the same names in both formatters.
    /// </summary>
    public sealed class DPShopOpenDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.DPShopOpenData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public DPShopOpenDataFormatter()
        {
            // Five keys are numbered 0 to 4. These numbers must agree with the byte keys below,
            // the switch cases in Deserialize, and the header count of 5 in Serialize.
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "openedAcceList", 0 },
                { "openedContractList", 1 },
                { "openedAbilityList", 2 },
                { "openedSpecialList", 3 },
                { "openedMapList", 4 },
            };

            this.____stringByteKeys = new byte[][]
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
            // The header count 5 must equal the number of key/list pairs that follow.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 5);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            // Each list is written by the resolver's formatter for
            // List<DPShopOpenData.OpenProduct>, and its returned size advances offset before the
            // next key is copied.
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Serialize(ref bytes, offset, value.openedAcceList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Serialize(ref bytes, offset, value.openedContractList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Serialize(ref bytes, offset, value.openedAbilityList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[3]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Serialize(ref bytes, offset, value.openedSpecialList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[4]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Serialize(ref bytes, offset, value.openedMapList, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// Reads the map into five locals and assigns them at the end. A list missing from the
        /// input stays null.
        /// </summary>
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

            // Each local starts as null, so only the keys actually present replace it.
            var __openedAcceList__ = default(global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>);
            var __openedContractList__ = default(global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>);
            var __openedAbilityList__ = default(global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>);
            var __openedSpecialList__ = default(global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>);
            var __openedMapList__ = default(global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // Lookup works on the raw key bytes, so a key differing only in case, such as
                // "OpenedMapList", counts as unknown and is skipped.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                switch (key)
                {
                    case 0:
                        // The list formatter consumes the whole list value, and readSize carries
                        // its length out of the switch.
                        __openedAcceList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __openedContractList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        __openedAbilityList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        __openedSpecialList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        __openedMapList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                // This single update after the switch serves every case, because each case leaves
                // its value's length in readSize.
                offset += readSize;
            }

            readSize = offset - startOffset;

            // The result is created only after every pair has been read, then filled from the
            // locals.
            var ____result = new global::App.DPShopOpenData();
            ____result.openedAcceList = __openedAcceList__;
            ____result.openedContractList = __openedContractList__;
            ____result.openedAbilityList = __openedAbilityList__;
            ____result.openedSpecialList = __openedSpecialList__;
            ____result.openedMapList = __openedMapList__;
            return ____result;
        }
    }
}

#pragma warning restore 168, 219, 414
