/*
 * Encodes App.MasterEnum.ContractItem as the MessagePack integer of its numeric value, and decodes
 * by reading an Int32 and casting it.
 */
#pragma warning disable 168, 219, 618, 660, 661

using MessagePack;

namespace MessagePack.Formatters.App.MasterEnum
{
    public sealed class ContractItemFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MasterEnum.ContractItem>
    {


        public ContractItemFormatter()
        {
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.MasterEnum.ContractItem value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            // Returns the bytes written; bytes is passed by ref so that a grown buffer reaches the
            // caller.
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (int)value);
        }

        public global::App.MasterEnum.ContractItem Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // readSize tells the caller how far to move past this value.
            return (global::App.MasterEnum.ContractItem)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }


}
