/*
 * Serializes App.MasterEnum.Item as a MessagePack integer equal to its numeric value, and
 * deserializes by casting the Int32 read at offset back to Item.
 */
#pragma warning disable 168, 219, 618, 660, 661

using MessagePack;

namespace MessagePack.Formatters.App.MasterEnum
{
    public sealed class ItemFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MasterEnum.Item>
    {


        public ItemFormatter()
        {
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.MasterEnum.Item value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            // Returns how many bytes the integer took at offset.
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (int)value);
        }

        public global::App.MasterEnum.Item Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // No range check is made on the number read.
            return (global::App.MasterEnum.Item)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }


}
