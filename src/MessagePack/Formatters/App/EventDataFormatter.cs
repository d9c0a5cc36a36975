// Formatters for the event progress (MessagePack 1.x, resolved through GeneratedResolver).

#pragma warning disable 168, 219, 414

namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Reads and writes the event-progress record App.EventData and the record types nested in it
    /// as MessagePack. OpenEvent, HappenEvent and LuckyEvent are written as fixed-length arrays
    /// whose members are told apart only by position, while RodSmithEvent, DailyBattleEvent and
    /// EventData itself are written as maps keyed by field name. Every Serialize writes nil for a
    /// null value and otherwise returns the number of bytes it wrote. Every Deserialize gathers
    /// values into locals and builds the object only after the whole array or map has been read.
    /// EventData's formatter asks the resolver for a formatter per field type, so its nested
    /// records and lists are encoded by whatever the resolver returns.
    /// </summary>
    public sealed class EventData_OpenEventFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.EventData.OpenEvent>
    {

        /// <summary>
        /// Returns the bytes written so the caller can move its offset; the buffer is passed by ref
        /// because the writers may replace it with a larger array when it runs out of room.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.EventData.OpenEvent value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The unsafe writer emits the one-byte fixarray form, which holds counts up to 15; the
            // count 2 must match the writes below, and their order fixes the layout, index 0 being
            // id and index 1 nextEpisode.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 2);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Event>().Serialize(ref bytes, offset, value.id, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Episode>().Serialize(ref bytes, offset, value.nextEpisode, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// Expects the array layout produced by Serialize above; readSize reports the total bytes
        /// consumed so the caller can continue after this value.
        /// </summary>
        public global::App.EventData.OpenEvent Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                // Nil is one byte, so readSize is 1 and no object is created.
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // The header's own length comes back in readSize, which is added next so offset lands
            // on the first element.
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var __id__ = default(global::App.MasterEnum.Event);
            var __nextEpisode__ = default(global::App.MasterEnum.Episode);

            // Elements are matched purely by index: an array of 3 reads id and nextEpisode, then
            // the default branch skips the third element; an array of 1 leaves nextEpisode at its
            // default value.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __id__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Event>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __nextEpisode__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Episode>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                // Every branch sets readSize, so offset always moves past the element just
                // handled, whether it was read or skipped.
                offset += readSize;
            }

            // Total consumed equals header plus all elements, overwriting the size of the last
            // element.
            readSize = offset - startOffset;

            // Built only after the loop, so a read that throws partway never yields a half-filled
            // object.
            var ____result = new global::App.EventData.OpenEvent();
            ____result.id = __id__;
            ____result.nextEpisode = __nextEpisode__;
            return ____result;
        }
    }

    /// <summary>
    /// Encodes HappenEvent as a three-element array: id through the resolver's Event formatter,
    /// then randomSeed as an Int32 and consume as a Boolean written directly.
    /// </summary>
    public sealed class EventData_HappenEventFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.EventData.HappenEvent>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.EventData.HappenEvent value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The count 3 ties to the three writes below; reordering those writes would change
            // which field each index in Deserialize receives.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 3);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Event>().Serialize(ref bytes, offset, value.id, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.randomSeed);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.consume);
            return offset - startOffset;
        }

        /// <summary>
        /// Reads the three-element array back by position, with the same nil, skip and default
        /// handling as OpenEvent.
        /// </summary>
        public global::App.EventData.HappenEvent Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            // Defaults matter here: a two-element array leaves consume false, and an empty array
            // yields id default, randomSeed 0 and consume false.
            var __id__ = default(global::App.MasterEnum.Event);
            var __randomSeed__ = default(int);
            var __consume__ = default(bool);

            // Index 0 is id, 1 randomSeed and 2 consume; any fourth or later element falls to the
            // default branch and is skipped.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __id__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Event>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __randomSeed__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 2:
                        __consume__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // Total bytes consumed, from the array header to the last element.
            readSize = offset - startOffset;

            var ____result = new global::App.EventData.HappenEvent();
            ____result.id = __id__;
            ____result.randomSeed = __randomSeed__;
            ____result.consume = __consume__;
            return ____result;
        }
    }

    /// <summary>
    /// Encodes LuckyEvent with the same three-element shape as HappenEvent, except that element 0
    /// is a plain Int32 index instead of an Event id, so the two layouts differ only in how the
    /// first element is read.
    /// </summary>
    public sealed class EventData_LuckyEventFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.EventData.LuckyEvent>
    {

        public int Serialize(ref byte[] bytes, int offset, global::App.EventData.LuckyEvent value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The count 3 must stay in step with the three writes below and with the indices in
            // Deserialize.
            offset += global::MessagePack.MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 3);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.index);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.randomSeed);
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.consume);
            return offset - startOffset;
        }

        /// <summary>
        /// Reads the array by position; elements beyond the third are skipped and missing ones keep
        /// their defaults, 0, 0 and false.
        /// </summary>
        public global::App.EventData.LuckyEvent Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var __index__ = default(int);
            var __randomSeed__ = default(int);
            var __consume__ = default(bool);

            // Example: an array of 2 sets index and randomSeed, the loop ends, and consume remains
            // false.
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __index__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 1:
                        __randomSeed__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 2:
                        __consume__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                // Both read and skipped elements report their size through readSize, keeping
                // offset in step with the buffer.
                offset += readSize;
            }

            readSize = offset - startOffset;

            var ____result = new global::App.EventData.LuckyEvent();
            ____result.index = __index__;
            ____result.randomSeed = __randomSeed__;
            ____result.consume = __consume__;
            return ____result;
        }
    }

    /// <summary>
    /// Encodes RodSmithEvent as a two-entry map keyed by "progress" and "madeRod", so fields are
    /// found by name rather than position.
    /// </summary>
    public sealed class EventData_RodSmithEventFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.EventData.RodSmithEvent>
    {
        /// <summary>
        /// Turns an incoming key's bytes into 0 for progress or 1 for madeRod; these indices are
        /// the switch cases in Deserialize.
        /// </summary>
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Pre-encoded keys, indexed the same way as the lookup table, copied as is by Serialize.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        /// <summary>
        /// Both tables are built once per formatter instance, so no key is encoded on each call.
        /// </summary>
        public EventData_RodSmithEventFormatter()
        {
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "progress", 0 },
                { "madeRod", 1 },
            };

            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("progress"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("madeRod"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.EventData.RodSmithEvent value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The count 2 must equal the pairs written below; adding a field means updating this
            // count, both tables and the switch together.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 2);
            // The key bytes already hold a full string encoding, so WriteRaw copies them without
            // re-encoding.
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.progress);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Rod>().Serialize(ref bytes, offset, value.madeRod, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// Reads a map whose keys may come in any order; unknown keys are skipped and absent ones
        /// leave defaults.
        /// </summary>
        public global::App.EventData.RodSmithEvent Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // The map header gives the number of key/value pairs, not bytes; the loop reads one
            // pair per pass.
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var __progress__ = default(int);
            var __madeRod__ = default(global::App.MasterEnum.Rod);

            // Since each key is looked up by name, a map holding madeRod before progress reads the
            // same as one written by Serialize.
            for (int i = 0; i < length; i++)
            {
                // readSize here is the encoded length of the key, so after adding it offset points
                // at the value.
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // An unrecognised key has its value skipped whole, including any nested map or
                // array, and the loop moves on.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __progress__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 1:
                        // madeRod is decoded by the resolver's Rod formatter, which reports its
                        // own size through readSize.
                        __madeRod__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Rod>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                // Advances past the value just read; the key was already passed before the switch.
                offset += readSize;
            }

            // Total bytes consumed, from the map header through the last value.
            readSize = offset - startOffset;

            // If a key was absent, progress stays 0 and madeRod keeps its enum default; a key that
            // appears twice takes its later value.
            var ____result = new global::App.EventData.RodSmithEvent();
            ____result.progress = __progress__;
            ____result.madeRod = __madeRod__;
            return ____result;
        }
    }

    /// <summary>
    /// Encodes DailyBattleEvent as a three-entry map; two values are ObscuredLong and ObscuredInt
    /// from the CodeStage AntiCheat library, which are written by formatters the resolver supplies,
    /// and GetFormatterWithVerify throws if it has none for a type.
    /// </summary>
    public sealed class EventData_DailyBattleEventFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.EventData.DailyBattleEvent>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public EventData_DailyBattleEventFormatter()
        {
            // The key "__lastResetDateTimeTick" is matched byte for byte, leading underscores
            // included; changing it would send existing data with the old key into the skip
            // branch, leaving the field at its default.
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "id", 0 },
                { "__lastResetDateTimeTick", 1 },
                { "battleCount", 2 },
            };

            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("id"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("__lastResetDateTimeTick"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("battleCount"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.EventData.DailyBattleEvent value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The count 3 must match the three pairs written below, one for each entry in the
            // tables.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 3);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Event>().Serialize(ref bytes, offset, value.id, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            // The ObscuredLong value goes through its own formatter, so how it appears in the
            // output depends on that formatter.
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredLong>().Serialize(ref bytes, offset, value.__lastResetDateTimeTick, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.battleCount, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// Same map-reading scheme as RodSmithEvent: any key order, unknown keys skipped, defaults
        /// for keys that are absent.
        /// </summary>
        public global::App.EventData.DailyBattleEvent Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var __id__ = default(global::App.MasterEnum.Event);
            // Defaults for the ObscuredLong and ObscuredInt locals are those structs' default
            // values, kept when the matching key is absent.
            var ____lastResetDateTimeTick__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredLong);
            var __battleCount__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                // Keys 0 to 2 select id, the reset tick and battleCount in the order the
                // constructor listed them.
                switch (key)
                {
                    case 0:
                        __id__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.Event>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____lastResetDateTimeTick__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredLong>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        __battleCount__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            readSize = offset - startOffset;

            // Assigned after the loop, so a duplicated key leaves only its last value on the
            // result.
            var ____result = new global::App.EventData.DailyBattleEvent();
            ____result.id = __id__;
            ____result.__lastResetDateTimeTick = ____lastResetDateTimeTick__;
            ____result.battleCount = __battleCount__;
            return ____result;
        }
    }

    /// <summary>
    /// Encodes the whole EventData as a seven-entry map keyed by field name; each value, whether an
    /// array, list or nested record, is written by the resolver's formatter for its type.
    /// </summary>
    public sealed class EventDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.EventData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        /// <summary>
        /// Seven keys with indices 0 to 6; their order must match the byte keys, the writes in
        /// Serialize and the cases in Deserialize.
        /// </summary>
        public EventDataFormatter()
        {
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "advRareDestCaveIDs", 0 },
                { "openEventList", 1 },
                { "happenEventList", 2 },
                { "happenLuckyEventList", 3 },
                { "rodSmithEvent", 4 },
                { "dailyBattleEventList", 5 },
                { "preferredLotteryList", 6 },
            };

            // Pre-encoded keys in the same index order as the lookup table above.
            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("advRareDestCaveIDs"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("openEventList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("happenEventList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("happenLuckyEventList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("rodSmithEvent"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("dailyBattleEventList"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("preferredLotteryList"),
            };
        }

        /// <summary>
        /// Writes all seven pairs whatever their values; each nested value goes through the
        /// formatter the resolver returns for its type.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.EventData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The count 7 must equal the pairs written; adding a field means touching the mapping,
            // the byte keys, this count, the writes, the switch and the final assignments.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 7);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.ADVRareCave[]>().Serialize(ref bytes, offset, value.advRareDestCaveIDs, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.EventData.OpenEvent>>().Serialize(ref bytes, offset, value.openEventList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.EventData.HappenEvent>>().Serialize(ref bytes, offset, value.happenEventList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[3]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.EventData.LuckyEvent>>().Serialize(ref bytes, offset, value.happenLuckyEventList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[4]);
            // If the resolver returns EventData_RodSmithEventFormatter, a null rodSmithEvent is
            // written as a single nil byte.
            offset += formatterResolver.GetFormatterWithVerify<global::App.EventData.RodSmithEvent>().Serialize(ref bytes, offset, value.rodSmithEvent, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[5]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.EventData.DailyBattleEvent>>().Serialize(ref bytes, offset, value.dailyBattleEventList, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[6]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.MasterEnum.Event>>().Serialize(ref bytes, offset, value.preferredLotteryList, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// Reads the map back; each value is decoded by the resolver's formatter for its type and
        /// returns its full size through readSize.
        /// </summary>
        public global::App.EventData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // length is the number of pairs; an empty map leaves every field at its default.
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            // All seven locals are reference types that start null, so any key absent from the
            // input leaves that field null on the result, not an empty list or record.
            var __advRareDestCaveIDs__ = default(global::App.MasterEnum.ADVRareCave[]);
            var __openEventList__ = default(global::System.Collections.Generic.List<global::App.EventData.OpenEvent>);
            var __happenEventList__ = default(global::System.Collections.Generic.List<global::App.EventData.HappenEvent>);
            var __happenLuckyEventList__ = default(global::System.Collections.Generic.List<global::App.EventData.LuckyEvent>);
            var __rodSmithEvent__ = default(global::App.EventData.RodSmithEvent);
            var __dailyBattleEventList__ = default(global::System.Collections.Generic.List<global::App.EventData.DailyBattleEvent>);
            var __preferredLotteryList__ = default(global::System.Collections.Generic.List<global::App.MasterEnum.Event>);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // Unknown keys are skipped along with their whole value, however deeply nested.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __advRareDestCaveIDs__ = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.ADVRareCave[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __openEventList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.EventData.OpenEvent>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        __happenEventList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.EventData.HappenEvent>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        __happenLuckyEventList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.EventData.LuckyEvent>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        // The nested formatter's readSize covers the entire RodSmithEvent map, its
                        // keys included, so the following add jumps past all of it.
                        __rodSmithEvent__ = formatterResolver.GetFormatterWithVerify<global::App.EventData.RodSmithEvent>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 5:
                        __dailyBattleEventList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.EventData.DailyBattleEvent>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 6:
                        __preferredLotteryList__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.MasterEnum.Event>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                // Advances past the value just decoded, whatever its nested size.
                offset += readSize;
            }

            // Total bytes consumed, from the outer map header through the last value.
            readSize = offset - startOffset;

            // Created only after every pair has been read; a duplicated key leaves the later value
            // in each field.
            var ____result = new global::App.EventData();
            ____result.advRareDestCaveIDs = __advRareDestCaveIDs__;
            ____result.openEventList = __openEventList__;
            ____result.happenEventList = __happenEventList__;
            ____result.happenLuckyEventList = __happenLuckyEventList__;
            ____result.rodSmithEvent = __rodSmithEvent__;
            ____result.dailyBattleEventList = __dailyBattleEventList__;
            ____result.preferredLotteryList = __preferredLotteryList__;
            return ____result;
        }
    }
}

#pragma warning restore 168, 219, 414
