/*
 * Converts App.MasterEnum.ADV values to and from MessagePack integers by passing them through
 * Int32, so what is written is just the numeric value of the enum member.
 */
#pragma warning disable 168, 219, 618, 660, 661

using MessagePack;

namespace MessagePack.Formatters.App.MasterEnum
{
    public sealed class ADVFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MasterEnum.ADV>
    {


        public ADVFormatter()
        {
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.MasterEnum.ADV value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            // Returns the byte count written; the ref parameter lets the call hand back a larger
            // array if it has to grow the buffer.
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (int)value);
        }

        public global::App.MasterEnum.ADV Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            return (global::App.MasterEnum.ADV)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }


}
