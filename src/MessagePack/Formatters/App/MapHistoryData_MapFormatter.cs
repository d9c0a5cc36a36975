/*
 * Converts MapHistoryData.Map to and from a three-element MessagePack array in which position
 * takes the place of field names: 0 is _url, 1 is _date and 2 is _newMark. Fields are matched only
 * by index, so reordering the writes in Serialize or the cases in Deserialize changes how stored
 * data is read.
 */
namespace MessagePack.Formatters.App
{
    using System;
    using MessagePack;

    public sealed class MapHistoryData_MapFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MapHistoryData.Map>
    {
        /// <summary>
        /// Writes nil for null; otherwise writes a fixarray header of 3 followed by the url, the
        /// date and the boolean, and returns the bytes written.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.MapHistoryData.Map value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }
            
            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 3);
            offset += formatterResolver.GetFormatterWithVerify<string>().Serialize(ref bytes, offset, value._url, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref bytes, offset, value._date, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value._newMark);
            return offset - startOffset;
        }

        /// <summary>
        /// A nil byte yields null with readSize 1; otherwise elements are read by position.
        /// </summary>
        public global::App.MapHistoryData.Map Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;
            
            var __url__ = default(string);
            var __date__ = default(System.DateTime);
            var __newMark__ = default(bool);
            
            // If the array holds fewer than three elements, the missing fields keep their
            // defaults: a null url, the default DateTime and false. Elements past index 2 are
            // skipped with ReadNextBlock.
            for (int i = 0; i < length; i++)
            {
                var key = i;
                
                switch(key)
                {
                    case 0:
                        __url__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __date__ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        __newMark__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }
            
            readSize = offset - startOffset;

            var ____result = new global::App.MapHistoryData.Map();
            ____result._url = __url__;
            ____result._date = __date__;
            ____result._newMark = __newMark__;
            
            return ____result;
        }
    }
}
