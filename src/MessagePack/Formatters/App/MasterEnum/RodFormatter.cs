/*
 * Encodes App.MasterEnum.Rod as its Int32 number in MessagePack, and decodes the number back into
 * a Rod by a cast.
 */
#pragma warning disable 168, 219, 618, 660, 661

using MessagePack;

namespace MessagePack.Formatters.App.MasterEnum
{
    public sealed class RodFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MasterEnum.Rod>
    {


        public RodFormatter()
        {
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.MasterEnum.Rod value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            // bytes is ref because the write may hand back a grown array; the result is the number
            // of bytes used.
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (int)value);
        }

        public global::App.MasterEnum.Rod Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            return (global::App.MasterEnum.Rod)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }


}
