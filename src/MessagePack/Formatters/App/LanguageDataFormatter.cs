/*
 * Converts LanguageData to and from a MessagePack map keyed by the field name "language".
 * Serialize writes the pre-encoded key bytes and hands the value to the resolver's Language
 * formatter. Deserialize walks the map, matches keys through the automata dictionary and skips
 * keys it does not list.
 */
namespace MessagePack.Formatters.App
{
    using MessagePack;

    public sealed class LanguageDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.LanguageData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        /// <summary>
        /// The number mapped to each key is also its index into ____stringByteKeys, so the two
        /// tables must list keys in the same order.
        /// </summary>
        public LanguageDataFormatter()
        {
            var keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "language", 0 },
            };
            ____keyMapping = keyMapping;
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("language"),
            };
        }

        /// <summary>
        /// Writes nil for a null value; otherwise writes a one-entry fixmap header, the raw key and
        /// the value, and returns the number of bytes written from offset.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.LanguageData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }
            
            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteFixedMapHeaderUnsafe(ref bytes, offset, 1);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.Language>().Serialize(ref bytes, offset, value.language, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// A nil byte yields null with readSize 1. Otherwise each entry is a string key followed by
        /// a value; an absent key leaves the default Language, and readSize ends as the total bytes
        /// consumed.
        /// </summary>
        public global::App.LanguageData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;
            
            var __language__ = default(global::App.Language);
            
            // The offset advances by readSize in the loop header, so the continue on an unknown
            // key still steps over the value that ReadNextBlock measured.
            for (int i = 0; i < length; i++, offset += readSize)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                
                int key;
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    continue;
                }
                
                switch (key)
                {
                    case 0:
                        __language__ = formatterResolver.GetFormatterWithVerify<global::App.Language>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
            }
            
            readSize = offset - startOffset;

            var ____result = new global::App.LanguageData();
            ____result.language = __language__;
            
            return ____result;
        }
    }
}
