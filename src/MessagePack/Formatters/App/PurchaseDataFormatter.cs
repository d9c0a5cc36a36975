/*
 * Converts PurchaseData to and from a four-entry MessagePack map keyed by field name.
 * gameDataConnID is an ObscuredInt, __money and accumulateMoney are ObscuredLong, and purchaseLog
 * is a list of byte arrays; each is handed to the formatter the resolver returns. Deserialize
 * reads keys in any order, skips keys it does not list, and assigns the fields to a new
 * PurchaseData only after the whole map has been consumed.
 */
namespace MessagePack.Formatters.App
{
    using MessagePack;

    public sealed class PurchaseDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.PurchaseData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        /// <summary>
        /// Each key's number matches its index in ____stringByteKeys. The literal strings are what
        /// appears in stored data, so renaming one here means data written under the old string is
        /// skipped on read and that field stays at its default.
        /// </summary>
        public PurchaseDataFormatter()
        {
            var keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "gameDataConnID", 0 },
                { "__money", 1 },
                { "accumulateMoney", 2 },
                { "purchaseLog", 3 },
            };
            ____keyMapping = keyMapping;
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("gameDataConnID"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("__money"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("accumulateMoney"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("purchaseLog"),
            };
        }

        /// <summary>
        /// Writes nil for null; otherwise writes a fixmap header of 4 and the four key/value pairs
        /// in key-number order, and returns the byte count from offset.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.PurchaseData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }
            
            var startOffset = offset;
            // A fixmap header can hold counts only up to 15, so this header form fits while the
            // map has at most fifteen entries.
            offset += global::MessagePack.MessagePackBinary.WriteFixedMapHeaderUnsafe(ref bytes, offset, 4);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.gameDataConnID, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredLong>().Serialize(ref bytes, offset, value.__money, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredLong>().Serialize(ref bytes, offset, value.accumulateMoney, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[3]);
            offset += formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<byte[]>>().Serialize(ref bytes, offset, value.purchaseLog, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// A nil byte yields null with readSize 1. Absent keys leave the two money values at their
        /// defaults and purchaseLog null, so an empty map produces a PurchaseData holding only
        /// defaults.
        /// </summary>
        public global::App.PurchaseData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;
            
            var __gameDataConnID__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);
            var ___money__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredLong);
            var __accumulateMoney__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredLong);
            var __purchaseLog__ = default(System.Collections.Generic.List<byte[]>);
            
            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                
                int key;
                // For an unknown key, ReadNextBlock returns the size of its value, so the shared
                // offset update below skips it.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                }
                else
                {
                    switch (key)
                    {
                        case 0:
                            __gameDataConnID__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                            break;
                        case 1:
                            ___money__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredLong>().Deserialize(bytes, offset, formatterResolver, out readSize);
                            break;
                        case 2:
                            __accumulateMoney__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredLong>().Deserialize(bytes, offset, formatterResolver, out readSize);
                            break;
                        case 3:
                            __purchaseLog__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<byte[]>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                            break;
                        default:
                            readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                            break;
                    }
                }

                // Each pass ends here whether the value was decoded or skipped, so offset always
                // points at the next key.
                offset += readSize;
            }
            
            // Reports the total bytes consumed, header included, so a caller reading a larger
            // structure can continue right after this map.
            readSize = offset - startOffset;

            var ____result = new global::App.PurchaseData();
            ____result.gameDataConnID = __gameDataConnID__;
            ____result.__money = ___money__;
            ____result.accumulateMoney = __accumulateMoney__;
            ____result.purchaseLog = __purchaseLog__;
            
            return ____result;
        }
    }
}
