/*
 * Converts MapHistoryData to and from a two-entry MessagePack map with the keys "gameDataConnID"
 * and "_mapList". The ObscuredInt and the List of Map values are each handed to the formatter the
 * resolver returns. Deserialize accepts the keys in any order, skips keys it does not list, and
 * builds the object only after the whole map has been read.
 */
namespace MessagePack.Formatters.App
{
    using MessagePack;

    public sealed class MapHistoryDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MapHistoryData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        /// <summary>
        /// Key numbers double as indices into ____stringByteKeys, so the two lists must stay in
        /// step.
        /// </summary>
        public MapHistoryDataFormatter()
        {
            var keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "gameDataConnID", 0 },
                { "_mapList", 1 },
            };
            ____keyMapping = keyMapping;
            ____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("gameDataConnID"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("_mapList"),
            };
        }

        /// <summary>
        /// Writes nil for null; otherwise writes a fixmap header of 2, then each raw key followed
        /// by its value, and returns the bytes written.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.MapHistoryData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }
            
            var startOffset = offset;
            // The count given here must equal the number of key/value pairs written after it, or a
            // reader will misparse the rest of the buffer.
            offset += global::MessagePack.MessagePackBinary.WriteFixedMapHeaderUnsafe(ref bytes, offset, 2);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.gameDataConnID, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, ____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::App.MapHistoryData.Map>>().Serialize(ref bytes, offset, value._mapList, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// A nil byte gives null with readSize 1. Absent keys leave gameDataConnID at its default
        /// and _mapList null, so the list can come back null.
        /// </summary>
        public global::App.MapHistoryData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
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
            var ___mapList__ = default(System.Collections.Generic.List<global::App.MapHistoryData.Map>);
            
            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                
                int key;
                // For a key this formatter does not list, ReadNextBlock measures the value so it
                // can be skipped, and the matching field keeps its default.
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
                            ___mapList__ = formatterResolver.GetFormatterWithVerify<System.Collections.Generic.List<global::App.MapHistoryData.Map>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                            break;
                        default:
                            readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                            break;
                    }
                }

                // Advances past the value just read or skipped, ready for the next key.
                offset += readSize;
            }
            
            readSize = offset - startOffset;

            var ____result = new global::App.MapHistoryData();
            ____result.gameDataConnID = __gameDataConnID__;
            ____result._mapList = ___mapList__;
            
            return ____result;
        }
    }
}
