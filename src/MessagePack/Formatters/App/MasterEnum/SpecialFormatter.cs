/*
 * Writes App.MasterEnum.Special as the MessagePack integer of its value and reads an Int32 back
 * into the enum, so renumbering members changes how stored data is read.
 */
#pragma warning disable 168, 219, 618, 660, 661

using MessagePack;

namespace MessagePack.Formatters.App.MasterEnum
{
    public sealed class SpecialFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MasterEnum.Special>
    {


        public SpecialFormatter()
        {
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.MasterEnum.Special value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (int)value);
        }

        public global::App.MasterEnum.Special Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // The cast accepts numbers that have no named member.
            return (global::App.MasterEnum.Special)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }


}
