/*
 * Converts App.MasterEnum.RodEffect to a MessagePack integer on write and back to the enum on
 * read, with Int32 as the value in between.
 */
#pragma warning disable 168, 219, 618, 660, 661

using MessagePack;

namespace MessagePack.Formatters.App.MasterEnum
{
    public sealed class RodEffectFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MasterEnum.RodEffect>
    {


        public RodEffectFormatter()
        {
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.MasterEnum.RodEffect value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (int)value);
        }

        public global::App.MasterEnum.RodEffect Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // Any integer read is accepted and cast; readSize gives how many bytes it occupied.
            return (global::App.MasterEnum.RodEffect)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }


}
