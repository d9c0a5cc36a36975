/*
 * Writes App.MasterEnum.DragonRace as the MessagePack integer of its value, and reads it back as
 * an Int32 cast to the enum.
 */
#pragma warning disable 168, 219, 618, 660, 661

using MessagePack;

namespace MessagePack.Formatters.App.MasterEnum
{
    public sealed class DragonRaceFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MasterEnum.DragonRace>
    {


        public DragonRaceFormatter()
        {
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.MasterEnum.DragonRace value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            // Only the number is written, so changing a member's number makes data stored earlier
            // read back as a different member.
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (int)value);
        }

        public global::App.MasterEnum.DragonRace Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            return (global::App.MasterEnum.DragonRace)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }


}
