/*
 * Serializes App.MasterEnum.Areana as a MessagePack integer holding its numeric value, and
 * deserializes by reading an Int32 and casting it back.
 */
#pragma warning disable 168, 219, 618, 660, 661

using MessagePack;

namespace MessagePack.Formatters.App.MasterEnum
{
    public sealed class AreanaFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MasterEnum.Areana>
    {


        public AreanaFormatter()
        {
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.MasterEnum.Areana value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            // The enum is converted to int first; the return value is how many bytes were written
            // at offset.
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (int)value);
        }

        public global::App.MasterEnum.Areana Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            return (global::App.MasterEnum.Areana)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }


}
