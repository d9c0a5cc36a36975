/*
 * Maps App.MasterEnum.ChampionShip to and from a MessagePack integer: serialize writes the
 * member's Int32 value at offset, and deserialize reads one Int32 and casts it back to the enum.
 */
#pragma warning disable 168, 219, 618, 660, 661

using MessagePack;

namespace MessagePack.Formatters.App.MasterEnum
{
    public sealed class ChampionShipFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MasterEnum.ChampionShip>
    {


        public ChampionShipFormatter()
        {
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.MasterEnum.ChampionShip value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (int)value);
        }

        public global::App.MasterEnum.ChampionShip Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // Unknown numbers are not rejected; the cast yields an enum value with no named
            // member.
            return (global::App.MasterEnum.ChampionShip)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }


}
