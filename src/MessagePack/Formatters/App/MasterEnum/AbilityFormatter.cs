/*
 * Writes and reads App.MasterEnum.Ability as a plain MessagePack integer, casting through Int32 in
 * both directions, so the stored value is the member's number.
 */
#pragma warning disable 168, 219, 618, 660, 661

using MessagePack;

namespace MessagePack.Formatters.App.MasterEnum
{
    public sealed class AbilityFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MasterEnum.Ability>
    {


        public AbilityFormatter()
        {
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.MasterEnum.Ability value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (int)value);
        }

        public global::App.MasterEnum.Ability Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // The cast checks nothing, so an integer with no matching member still comes back as
            // an Ability value.
            return (global::App.MasterEnum.Ability)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }


}
