/*
 * Turns App.MasterEnum.DragonPersonality into a MessagePack integer and back, going through Int32
 * both ways, so the encoded form depends only on each member's number.
 */
#pragma warning disable 168, 219, 618, 660, 661

using MessagePack;

namespace MessagePack.Formatters.App.MasterEnum
{
    public sealed class DragonPersonalityFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MasterEnum.DragonPersonality>
    {


        public DragonPersonalityFormatter()
        {
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.MasterEnum.DragonPersonality value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (int)value);
        }

        public global::App.MasterEnum.DragonPersonality Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // Reads the integer at offset and casts it without checking, so a number with no
            // matching member still becomes a DragonPersonality.
            return (global::App.MasterEnum.DragonPersonality)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }


}
