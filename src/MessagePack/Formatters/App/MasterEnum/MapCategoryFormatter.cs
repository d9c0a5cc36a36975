/*
 * Stores App.MasterEnum.MapCategory as the MessagePack integer of its value; reading casts the
 * Int32 back, so the member numbers are the stored format.
 */
#pragma warning disable 168, 219, 618, 660, 661

using MessagePack;

namespace MessagePack.Formatters.App.MasterEnum
{
    public sealed class MapCategoryFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MasterEnum.MapCategory>
    {


        public MapCategoryFormatter()
        {
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.MasterEnum.MapCategory value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            // The return is the number of bytes written, which tells the caller where the next
            // value starts.
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (int)value);
        }

        public global::App.MasterEnum.MapCategory Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            return (global::App.MasterEnum.MapCategory)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }


}
