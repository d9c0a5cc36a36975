/*
 * Stores App.MasterEnum.Accessory as its Int32 number in MessagePack and turns the number back
 * into the enum on read; the resolver lookup maps the Accessory type to this formatter.
 */
#pragma warning disable 168, 219, 618, 660, 661

using MessagePack;

namespace MessagePack.Formatters.App.MasterEnum
{
    public sealed class AccessoryFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MasterEnum.Accessory>
    {


        public AccessoryFormatter()
        {
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.MasterEnum.Accessory value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (int)value);
        }

        public global::App.MasterEnum.Accessory Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // readSize reports how many bytes the integer took, so the caller can move its offset
            // past it.
            return (global::App.MasterEnum.Accessory)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }
}
