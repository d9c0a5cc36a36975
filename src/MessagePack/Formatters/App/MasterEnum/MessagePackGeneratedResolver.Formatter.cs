/*
 * Converts a group of enum types and six Obscured types to and from MessagePack bytes, with one
 * formatter class per type. Each enum formatter writes the value as a 32-bit integer and reads it
 * back with a cast. The ObscuredShort, Bool, Int, Long and String formatters write five fields as
 * an array, where position decides which field is which. The ObscuredSByte formatter writes the
 * same five fields as a map keyed by field name. Every Serialize returns the number of bytes it
 * wrote from offset, and every Deserialize sets readSize to the bytes it consumed, so a caller can
 * add that to its offset to reach the next value.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Formatters.App.MasterEnum
{
    using System;
    using MessagePack;

    /// <summary>
    /// Stores ExAreana by its Int32 value, so the bytes hold only the number and not the member
    /// name. Renaming members leaves stored data readable, but renumbering them changes what stored
    /// data reads back as.
    /// </summary>
    public sealed class ExAreanaFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MasterEnum.ExAreana>
    {

        /// <summary>
        /// WriteInt32 picks the shortest MessagePack integer form for the value, so the return
        /// ranges from 1 to 5 bytes. For example, 3 takes one byte as a positive fixint. Because
        /// bytes is passed by ref, the write may replace it with a larger array, and callers must
        /// keep using the array they get back.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.MasterEnum.ExAreana value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (Int32)value);
        }

        /// <summary>
        /// ReadInt32 accepts any integer encoding whose value fits in 32 bits and sets readSize to
        /// the bytes consumed. The cast does not check membership, so a number with no named member
        /// still comes back as an ExAreana holding that number.
        /// </summary>
        public global::App.MasterEnum.ExAreana Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            return (global::App.MasterEnum.ExAreana)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }

    /// <summary>
    /// Uses the same Int32 mapping as ExAreanaFormatter, applied to ADVRareCave.
    /// </summary>
    public sealed class ADVRareCaveFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MasterEnum.ADVRareCave>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.MasterEnum.ADVRareCave value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (Int32)value);
        }

        public global::App.MasterEnum.ADVRareCave Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // As with the other enum readers, an out-of-range number is kept as is rather than
            // rejected.
            return (global::App.MasterEnum.ADVRareCave)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }

    /// <summary>
    /// Uses the same Int32 mapping, applied to Event.
    /// </summary>
    public sealed class EventFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MasterEnum.Event>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.MasterEnum.Event value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (Int32)value);
        }

        public global::App.MasterEnum.Event Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            return (global::App.MasterEnum.Event)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }

    /// <summary>
    /// Uses the same Int32 mapping, applied to Episode.
    /// </summary>
    public sealed class EpisodeFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MasterEnum.Episode>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.MasterEnum.Episode value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (Int32)value);
        }

        public global::App.MasterEnum.Episode Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            return (global::App.MasterEnum.Episode)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }

}

namespace MessagePack.Formatters.App
{
    using System;
    using MessagePack;


    /// <summary>
    /// Uses the same Int32 mapping, applied to MapLevel. This formatter and the ones after it live
    /// in the MessagePack.Formatters.App namespace.
    /// </summary>
    public sealed class MapLevelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MapLevel>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.MapLevel value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (Int32)value);
        }

        public global::App.MapLevel Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            return (global::App.MapLevel)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }

    /// <summary>
    /// Uses the same Int32 mapping, applied to MapEarnReason.
    /// </summary>
    public sealed class MapEarnReasonFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MapEarnReason>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.MapEarnReason value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (Int32)value);
        }

        public global::App.MapEarnReason Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            return (global::App.MapEarnReason)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }

    /// <summary>
    /// Uses the same Int32 mapping, applied to Sex.
    /// </summary>
    public sealed class SexFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.Sex>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.Sex value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (Int32)value);
        }

        public global::App.Sex Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            return (global::App.Sex)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }

    /// <summary>
    /// Uses the same Int32 mapping, applied to the nested enum ADVData.DestStatus.
    /// </summary>
    public sealed class DestStatusFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.ADVData.DestStatus>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.ADVData.DestStatus value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (Int32)value);
        }

        public global::App.ADVData.DestStatus Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            return (global::App.ADVData.DestStatus)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }

    /// <summary>
    /// Uses the same Int32 mapping, applied to the nested enum ADVResult.CaveBattleResult.
    /// </summary>
    public sealed class CaveBattleResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.ADVResult.CaveBattleResult>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.ADVResult.CaveBattleResult value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (Int32)value);
        }

        public global::App.ADVResult.CaveBattleResult Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            return (global::App.ADVResult.CaveBattleResult)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }

    /// <summary>
    /// Uses the same Int32 mapping, applied to the nested enum ADVOpenData.Status. Its class name
    /// is just StatusFormatter, so another nested Status type would need a different formatter
    /// name.
    /// </summary>
    public sealed class StatusFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.ADVOpenData.Status>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.ADVOpenData.Status value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (Int32)value);
        }

        public global::App.ADVOpenData.Status Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            return (global::App.ADVOpenData.Status)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }

    /// <summary>
    /// Uses the same Int32 mapping, applied to StoryProgress.
    /// </summary>
    public sealed class StoryProgressFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.StoryProgress>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.StoryProgress value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (Int32)value);
        }

        public global::App.StoryProgress Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            return (global::App.StoryProgress)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }

    /// <summary>
    /// Uses the same Int32 mapping, applied to AreanaRank.
    /// </summary>
    public sealed class AreanaRankFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.AreanaRank>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.AreanaRank value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (Int32)value);
        }

        public global::App.AreanaRank Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            return (global::App.AreanaRank)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }

    /// <summary>
    /// Uses the same Int32 mapping, applied to Language.
    /// </summary>
    public sealed class LanguageFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.Language>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.Language value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            return global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, (Int32)value);
        }

        public global::App.Language Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            return (global::App.Language)global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
        }
    }

}

namespace MessagePack.Formatters.CodeStage.AntiCheat.ObscuredTypes
{
    using System;
    using MessagePack;


    /// <summary>
    /// Writes ObscuredShort as a five-element array with fixed slots: 0 is __currentCryptoKey, 1 is
    /// __hiddenValue, 2 is __inited, 3 is __fakeValue and 4 is __fakeValueActive. Deserialize reads
    /// by the same positions, so reordering the slots on either side breaks reading of stored
    /// bytes.
    /// </summary>
    public sealed class ObscuredShortFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>
    {

        public int Serialize(ref byte[] bytes, int offset, global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            // startOffset is kept so the method can return the total bytes written, not the final
            // position.
            var startOffset = offset;
            // The fixed-array header form stores a count of up to 15 in a single byte, and 5 fits.
            // The count must equal the number of values written below, or a reader will misread
            // every value that follows.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 5);

            // The order of these writes defines the slot numbers that Deserialize's switch
            // expects.
            offset += global::MessagePack.MessagePackBinary.WriteInt16(ref bytes, offset, value.__currentCryptoKey);
            offset += global::MessagePack.MessagePackBinary.WriteInt16(ref bytes, offset, value.__hiddenValue);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.__inited);
            offset += global::MessagePack.MessagePackBinary.WriteInt16(ref bytes, offset, value.__fakeValue);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.__fakeValueActive);
            return offset - startOffset;
        }

        public global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // A nil marker cannot become this type, so nil throws here instead of producing a
            // default value. ObscuredString below instead returns null for nil.
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset)) throw new System.InvalidOperationException("typecode is null, struct not supported");
            var startOffset = offset;
            // length comes from the stream, not from the five known fields, so arrays that are
            // shorter or longer than five still read.
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            // Each local starts at its default, so a slot missing from a short array leaves that
            // field at 0 or false. For example, with an array of 3, __fakeValue stays 0 and
            // __fakeValueActive stays false.
            System.Int16 __currentCryptoKey__ = default(System.Int16);
            System.Int16 __hiddenValue__ = default(System.Int16);
            System.Boolean __inited__ = default(System.Boolean);
            System.Int16 __fakeValue__ = default(System.Int16);
            System.Boolean __fakeValueActive__ = default(System.Boolean);

            for (int i = 0; i < length; i++)
            {
                // Position is the key: element i fills field i.
                var key = i;

                switch (key)
                {
                    case 0:
                        __currentCryptoKey__ = global::MessagePack.MessagePackBinary.ReadInt16(bytes, offset, out readSize);
                        break;
                    case 1:
                        __hiddenValue__ = global::MessagePack.MessagePackBinary.ReadInt16(bytes, offset, out readSize);
                        break;
                    case 2:
                        __inited__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 3:
                        __fakeValue__ = global::MessagePack.MessagePackBinary.ReadInt16(bytes, offset, out readSize);
                        break;
                    case 4:
                        __fakeValueActive__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    // An element at position 5 or later is skipped whole. ReadNextBlock returns
                    // its byte size, so a 7-element array still reads the first five and ends
                    // after the seventh.
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                // Every branch sets readSize for the element it handled, and adding it here moves
                // offset to the next element.
                offset += readSize;
            }

            // readSize is reused: it now becomes the total consumed, from the array header through
            // the last element.
            readSize = offset - startOffset;

            // The result is built only after every element has been read, so a read that throws
            // partway produces no partly filled value.
            var ____result = new global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort();
            ____result.__currentCryptoKey = __currentCryptoKey__;
            ____result.__hiddenValue = __hiddenValue__;
            ____result.__inited = __inited__;
            ____result.__fakeValue = __fakeValue__;
            ____result.__fakeValueActive = __fakeValueActive__;
            return ____result;
        }
    }

    /// <summary>
    /// Uses the same five-slot array layout as ObscuredShortFormatter, but with different field
    /// types: slot 0 is a byte, slot 1 an Int32, and slot 3 a Boolean.
    /// </summary>
    public sealed class ObscuredBoolFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredBool>
    {

        public int Serialize(ref byte[] bytes, int offset, global::CodeStage.AntiCheat.ObscuredTypes.ObscuredBool value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 5);

            // The key is written with WriteByte, and Deserialize reads it back with ReadByte, so
            // both sides must stay 8-bit.
            offset += global::MessagePack.MessagePackBinary.WriteByte(ref bytes, offset, value.__currentCryptoKey);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.__hiddenValue);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.__inited);
            // Here __fakeValue is a Boolean rather than a number, unlike the other array
            // formatters.
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.__fakeValue);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.__fakeValueActive);
            return offset - startOffset;
        }

        public global::CodeStage.AntiCheat.ObscuredTypes.ObscuredBool Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // A nil marker is rejected, the same as for ObscuredShort.
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset)) throw new System.InvalidOperationException("typecode is null, struct not supported");
            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            System.Byte __currentCryptoKey__ = default(System.Byte);
            System.Int32 __hiddenValue__ = default(System.Int32);
            System.Boolean __inited__ = default(System.Boolean);
            System.Boolean __fakeValue__ = default(System.Boolean);
            System.Boolean __fakeValueActive__ = default(System.Boolean);

            // Reading works by slot position: slots 0 to 4 fill fields, later slots are skipped,
            // and missing slots keep their defaults.
            for (int i = 0; i < length; i++)
            {
                var key = i;

                switch (key)
                {
                    case 0:
                        __currentCryptoKey__ = global::MessagePack.MessagePackBinary.ReadByte(bytes, offset, out readSize);
                        break;
                    case 1:
                        __hiddenValue__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 2:
                        __inited__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 3:
                        __fakeValue__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 4:
                        __fakeValueActive__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            readSize = offset - startOffset;

            // The result is filled from the locals only after the whole array has been consumed.
            var ____result = new global::CodeStage.AntiCheat.ObscuredTypes.ObscuredBool();
            ____result.__currentCryptoKey = __currentCryptoKey__;
            ____result.__hiddenValue = __hiddenValue__;
            ____result.__inited = __inited__;
            ____result.__fakeValue = __fakeValue__;
            ____result.__fakeValueActive = __fakeValueActive__;
            return ____result;
        }
    }

    /// <summary>
    /// Uses the same five-slot array layout with Int32 key, hidden value and fake value, and
    /// Boolean flags in slots 2 and 4.
    /// </summary>
    public sealed class ObscuredIntFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>
    {

        public int Serialize(ref byte[] bytes, int offset, global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            var startOffset = offset;
            // One byte of header for five elements, then five values in slot order.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 5);

            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.__currentCryptoKey);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.__hiddenValue);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.__inited);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.__fakeValue);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.__fakeValueActive);
            return offset - startOffset;
        }

        public global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // A nil marker throws rather than yielding a default ObscuredInt.
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset)) throw new System.InvalidOperationException("typecode is null, struct not supported");
            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            System.Int32 __currentCryptoKey__ = default(System.Int32);
            System.Int32 __hiddenValue__ = default(System.Int32);
            System.Boolean __inited__ = default(System.Boolean);
            System.Int32 __fakeValue__ = default(System.Int32);
            System.Boolean __fakeValueActive__ = default(System.Boolean);

            // Slot-by-position reading, as in ObscuredShortFormatter: extra slots are skipped and
            // absent ones stay at default.
            for (int i = 0; i < length; i++)
            {
                var key = i;

                switch (key)
                {
                    case 0:
                        __currentCryptoKey__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 1:
                        __hiddenValue__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 2:
                        __inited__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 3:
                        __fakeValue__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 4:
                        __fakeValueActive__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            readSize = offset - startOffset;

            // Assignment waits until every element has been read.
            var ____result = new global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt();
            ____result.__currentCryptoKey = __currentCryptoKey__;
            ____result.__hiddenValue = __hiddenValue__;
            ____result.__inited = __inited__;
            ____result.__fakeValue = __fakeValue__;
            ____result.__fakeValueActive = __fakeValueActive__;
            return ____result;
        }
    }

    /// <summary>
    /// Unlike the other Obscured formatters, this one writes a map of name-to-value pairs, not a
    /// positional array. On reading, pairs are matched by name, so their order in the bytes does
    /// not matter.
    /// </summary>
    public sealed class ObscuredSByteFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte>
    {
        /// <summary>
        /// Maps each field name, as raw key bytes, to the switch index that Deserialize uses to
        /// pick a field.
        /// </summary>
        private readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Holds the pre-encoded key strings, built once here so Serialize can copy them as raw
        /// bytes instead of encoding each name on every call.
        /// </summary>
        private readonly byte[][] ____stringByteKeys;

        public ObscuredSByteFormatter()
        {
            // Indices 0 to 4 here must match both the switch cases in Deserialize and the
            // positions in ____stringByteKeys.
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "__currentCryptoKey", 0 },
                { "__hiddenValue", 1 },
                { "__inited", 2 },
                { "__fakeValue", 3 },
                { "__fakeValueActive", 4 },
            };

            // Each entry is the complete MessagePack string encoding of a name, header included,
            // which is why Serialize can copy it with WriteRaw. Entry i must name the field that
            // Serialize writes right after it.
            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("__currentCryptoKey"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("__hiddenValue"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("__inited"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("__fakeValue"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("__fakeValueActive"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            var startOffset = offset;
            // The map header's count of 5 is the number of key/value pairs, and it must match the
            // five pairs written below.
            offset += global::MessagePack.MessagePackBinary.WriteFixedMapHeaderUnsafe(ref bytes, offset, 5);

            // Each pair is written key first, then value, in the same field order as the array
            // formatters use.
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            offset += global::MessagePack.MessagePackBinary.WriteSByte(ref bytes, offset, value.__currentCryptoKey);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            offset += global::MessagePack.MessagePackBinary.WriteSByte(ref bytes, offset, value.__hiddenValue);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[2]);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.__inited);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[3]);
            offset += global::MessagePack.MessagePackBinary.WriteSByte(ref bytes, offset, value.__fakeValue);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[4]);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.__fakeValueActive);
            return offset - startOffset;
        }

        public global::CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // A nil marker throws, as in the array-based formatters.
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset)) throw new System.InvalidOperationException("typecode is null, struct not supported");
            var startOffset = offset;
            // length is the number of pairs in the stream, which may be more or fewer than five.
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            System.SByte __currentCryptoKey__ = default(System.SByte);
            System.SByte __hiddenValue__ = default(System.SByte);
            System.Boolean __inited__ = default(System.Boolean);
            System.SByte __fakeValue__ = default(System.SByte);
            System.Boolean __fakeValueActive__ = default(System.Boolean);

            for (int i = 0; i < length; i++)
            {
                // ReadStringSegment gives a view of the key's bytes without building a string, and
                // readSize covers only the key.
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // The lookup works on the raw key bytes. A name it does not know has its value
                // skipped, so maps carrying extra fields still read.
                if (!____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                }
                else
                {
                    // Because matching is by name, pairs may come in any order. If a name appears
                    // twice, the later value overwrites the earlier one.
                    switch (key)
                    {
                        case 0:
                            __currentCryptoKey__ = global::MessagePack.MessagePackBinary.ReadSByte(bytes, offset, out readSize);
                            break;
                        case 1:
                            __hiddenValue__ = global::MessagePack.MessagePackBinary.ReadSByte(bytes, offset, out readSize);
                            break;
                        case 2:
                            __inited__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                            break;
                        case 3:
                            __fakeValue__ = global::MessagePack.MessagePackBinary.ReadSByte(bytes, offset, out readSize);
                            break;
                        case 4:
                            __fakeValueActive__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                            break;
                        // This branch is reached only if ____keyMapping holds an index that has no
                        // case here. The value is then skipped instead of misread.
                        default:
                            readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                            break;
                    }
                }

                // readSize here is the size of the value only, because the key's size was already
                // added above.
                offset += readSize;
            }

            // The total consumed spans the map header and every pair.
            readSize = offset - startOffset;

            // Fields whose names never appeared in the map keep their default values.
            var ____result = new global::CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte();
            ____result.__currentCryptoKey = __currentCryptoKey__;
            ____result.__hiddenValue = __hiddenValue__;
            ____result.__inited = __inited__;
            ____result.__fakeValue = __fakeValue__;
            ____result.__fakeValueActive = __fakeValueActive__;
            return ____result;
        }
    }

    /// <summary>
    /// Uses the same five-slot array layout as ObscuredShortFormatter, with Int64 key, hidden value
    /// and fake value.
    /// </summary>
    public sealed class ObscuredLongFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredLong>
    {

        public int Serialize(ref byte[] bytes, int offset, global::CodeStage.AntiCheat.ObscuredTypes.ObscuredLong value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 5);

            // WriteInt64 also chooses the shortest integer encoding, so small values take few
            // bytes despite the 64-bit type.
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.__currentCryptoKey);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.__hiddenValue);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.__inited);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.__fakeValue);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.__fakeValueActive);
            return offset - startOffset;
        }

        public global::CodeStage.AntiCheat.ObscuredTypes.ObscuredLong Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // A nil marker throws rather than yielding a default ObscuredLong.
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset)) throw new System.InvalidOperationException("typecode is null, struct not supported");
            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            System.Int64 __currentCryptoKey__ = default(System.Int64);
            System.Int64 __hiddenValue__ = default(System.Int64);
            System.Boolean __inited__ = default(System.Boolean);
            System.Int64 __fakeValue__ = default(System.Int64);
            System.Boolean __fakeValueActive__ = default(System.Boolean);

            // Reading is by slot position: extra slots are skipped and missing ones stay at 0 or
            // false.
            for (int i = 0; i < length; i++)
            {
                var key = i;

                switch (key)
                {
                    case 0:
                        __currentCryptoKey__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 1:
                        __hiddenValue__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 2:
                        __inited__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 3:
                        __fakeValue__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 4:
                        __fakeValueActive__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            readSize = offset - startOffset;

            // The result is filled only after the array has been fully consumed.
            var ____result = new global::CodeStage.AntiCheat.ObscuredTypes.ObscuredLong();
            ____result.__currentCryptoKey = __currentCryptoKey__;
            ____result.__hiddenValue = __hiddenValue__;
            ____result.__inited = __inited__;
            ____result.__fakeValue = __fakeValue__;
            ____result.__fakeValueActive = __fakeValueActive__;
            return ____result;
        }
    }

    /// <summary>
    /// Handles ObscuredString, which can be null. It uses the five-slot array layout, with the two
    /// strings and the byte array delegated to formatters taken from the resolver.
    /// </summary>
    public sealed class ObscuredStringFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredString>
    {

        public int Serialize(ref byte[] bytes, int offset, global::CodeStage.AntiCheat.ObscuredTypes.ObscuredString value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            // A null value becomes the one-byte nil marker, and the return of 1 is the byte count
            // written.
            if (value == null) return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 5);

            // GetFormatterWithVerify throws if the resolver supplies no formatter for the type.
            // Serializing therefore needs a resolver chain that covers string and byte[], not just
            // this file's resolver.
            offset += formatterResolver.GetFormatterWithVerify<System.String>().Serialize(ref bytes, offset, value.__currentCryptoKey, formatterResolver);
            // Slot 1 is a byte array rather than a string, so it goes through the byte[]
            // formatter.
            offset += formatterResolver.GetFormatterWithVerify<byte[]>().Serialize(ref bytes, offset, value.__hiddenValue, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.__inited);
            offset += formatterResolver.GetFormatterWithVerify<System.String>().Serialize(ref bytes, offset, value.__fakeValue, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.__fakeValueActive);
            return offset - startOffset;
        }

        public global::CodeStage.AntiCheat.ObscuredTypes.ObscuredString Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            // Nil reads back as null, and readSize is 1 because the nil marker occupies a single
            // byte.
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset)) { readSize = 1; return null; }
            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            // Reference-typed locals start null, so a missing slot 0, 1 or 3 leaves that field
            // null on the result.
            System.String __currentCryptoKey__ = default(System.String);
            byte[] __hiddenValue__ = default(byte[]);
            System.Boolean __inited__ = default(System.Boolean);
            System.String __fakeValue__ = default(System.String);
            System.Boolean __fakeValueActive__ = default(System.Boolean);

            for (int i = 0; i < length; i++)
            {
                var key = i;

                switch (key)
                {
                    case 0:
                        // The nested formatter sets readSize for the element it read, and the
                        // offset advance below relies on that.
                        __currentCryptoKey__ = formatterResolver.GetFormatterWithVerify<System.String>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __hiddenValue__ = formatterResolver.GetFormatterWithVerify<byte[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        __inited__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    case 3:
                        __fakeValue__ = formatterResolver.GetFormatterWithVerify<System.String>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        __fakeValueActive__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    // Elements at position 5 or later are skipped whole.
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // The total consumed spans the array header and every element.
            readSize = offset - startOffset;

            // Assignment happens only after the whole array has been read.
            var ____result = new global::CodeStage.AntiCheat.ObscuredTypes.ObscuredString();
            ____result.__currentCryptoKey = __currentCryptoKey__;
            ____result.__hiddenValue = __hiddenValue__;
            ____result.__inited = __inited__;
            ____result.__fakeValue = __fakeValue__;
            ____result.__fakeValueActive = __fakeValueActive__;
            return ____result;
        }
    }

}

#pragma warning restore 168
#pragma warning restore 219
