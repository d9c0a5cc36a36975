// Formatters for flags, food consumption, the clock, the time treasure box and the backup info (MessagePack 1.x, resolved through GeneratedResolver).

#pragma warning disable 168, 219, 414

namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Writes and reads SystemFlagData as a map of three Dictionary&lt;int, bool&gt; tables (flags,
    /// episodeFlags and eventFlags). Each table is serialized by the formatter the resolver returns
    /// for that dictionary type.
    /// </summary>
    public sealed class SystemFlagDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.SystemFlagData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public SystemFlagDataFormatter()
        {
            // Keys 0 to 2 must match the byte keys below and the switch in Deserialize; the write
            // order in Serialize follows the same indices.
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "flags", 0 },
                { "episodeFlags", 1 },
                { "eventFlags", 2 },
            };

            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("flags"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("episodeFlags"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("eventFlags"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.SystemFlagData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The count 3 matches the three key/dictionary pairs written next.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 3);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            // The resolver is asked for the dictionary formatter on each call, and its returned
            // length moves offset past the whole table.
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Boolean>>().Serialize(ref bytes, offset, value.flags, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Boolean>>().Serialize(ref bytes, offset, value.episodeFlags, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Boolean>>().Serialize(ref bytes, offset, value.eventFlags, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// Rebuilds SystemFlagData from one map, ignoring unknown keys. A table whose key is absent
        /// is left null on the result.
        /// </summary>
        public global::App.SystemFlagData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            // The locals start null, so only the tables present in the input are set.
            var __flags__ = default(global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Boolean>);
            var __episodeFlags__ = default(global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Boolean>);
            var __eventFlags__ = default(global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Boolean>);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // An unmatched key has its value skipped whole, so one extra table in the input
                // does not misalign the next key.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                switch (key)
                {
                    case 0:
                        // The dictionary formatter sets readSize to the table's full length, which
                        // the offset update after the switch applies.
                        __flags__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Boolean>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __episodeFlags__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Boolean>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        __eventFlags__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Boolean>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // The size spans header, keys and all three tables, so the caller moves past this
            // object exactly.
            readSize = offset - startOffset;

            var ____result = new global::App.SystemFlagData();
            ____result.flags = __flags__;
            ____result.episodeFlags = __episodeFlags__;
            ____result.eventFlags = __eventFlags__;
            return ____result;
        }
    }

    /// <summary>
    /// Writes and reads FoodConsumeData as a two-entry map: consumeNumByLimitLv, a
    /// Dictionary&lt;int, int&gt; passed through the resolver, and __consumeDateTick, a 64-bit
    /// integer written directly.
    /// </summary>
    public sealed class FoodConsumeDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.FoodConsumeData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public FoodConsumeDataFormatter()
        {
            // Keys are matched byte for byte, so the wire key is "__consumeDateTick" with its
            // leading underscores kept.
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "consumeNumByLimitLv", 0 },
                { "__consumeDateTick", 1 },
            };

            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("consumeNumByLimitLv"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("__consumeDateTick"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.FoodConsumeData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The count 2 covers the dictionary pair and the integer pair that follow.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 2);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Int32>>().Serialize(ref bytes, offset, value.consumeNumByLimitLv, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            // WriteInt64 picks the smallest integer form. A value of 0 takes one byte, while a
            // value beyond the 32-bit range takes nine (a header plus eight bytes).
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.__consumeDateTick);
            return offset - startOffset;
        }

        public global::App.FoodConsumeData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            // Reads the map into locals first and fills a new FoodConsumeData only at the end.
            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var __consumeNumByLimitLv__ = default(global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Int32>);
            // Defaults to 0 when the key is absent; the dictionary local defaults to null.
            var ____consumeDateTick__ = default(long);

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

                switch (key)
                {
                    case 0:
                        // The dictionary formatter from the resolver reports the table's length
                        // through readSize.
                        __consumeNumByLimitLv__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Int32>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        // ReadInt64 reads the integer back from whichever compact form WriteInt64
                        // chose and reports that form's length.
                        ____consumeDateTick__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            readSize = offset - startOffset;

            // Both members are copied from the locals after the loop, so absent keys leave null
            // and 0.
            var ____result = new global::App.FoodConsumeData();
            ____result.consumeNumByLimitLv = __consumeNumByLimitLv__;
            ____result.__consumeDateTick = ____consumeDateTick__;
            return ____result;
        }
    }

    /// <summary>
    /// GameClock has no serialized members. It is written as an empty map and read back as a newly
    /// constructed GameClock, whatever entries the input holds.
    /// </summary>
    public sealed class GameClockFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.GameClock>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public GameClockFormatter()
        {
            // With no keys registered, every incoming key fails the lookup in Deserialize and is
            // skipped together with its value.
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
            };

            this.____stringByteKeys = new byte[][]
            {
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.GameClock value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // An empty map header is one byte, the same size as nil but a different marker, so a
            // non-null clock still reads back as non-null.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 0);
            return offset - startOffset;
        }

        public global::App.GameClock Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // The header is read even though no members are filled, because its count tells how
            // many pairs must be stepped over.
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            // Each pair present in the input is walked so that readSize covers the full map and
            // the caller lands after it.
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

                switch (key)
                {
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // For an empty map this is just the one header byte.
            readSize = offset - startOffset;

            // The result carries only what the GameClock constructor sets, since no input value is
            // assigned to it.
            var ____result = new global::App.GameClock();
            return ____result;
        }
    }

    /// <summary>
    /// Writes and reads TimeTreasureBoxData as a three-entry map: two 64-bit integers,
    /// __lastOpenTick and __mapDiscountedDateTick, and the boolean mapDiscountable, all written
    /// directly without the resolver.
    /// </summary>
    public sealed class TimeTreasureBoxDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.TimeTreasureBoxData>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public TimeTreasureBoxDataFormatter()
        {
            // The indices 0 to 2 tie these keys to the switch cases in Deserialize and to the
            // entries of ____stringByteKeys.
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "__lastOpenTick", 0 },
                { "__mapDiscountedDateTick", 1 },
                { "mapDiscountable", 2 },
            };

            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("__lastOpenTick"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("__mapDiscountedDateTick"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("mapDiscountable"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.TimeTreasureBoxData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The count 3 matches the three pairs written below. For example, both integers at 0
            // and mapDiscountable false give 1 header byte, keys of 15, 24 and 16 bytes, and three
            // one-byte values: 59 bytes.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 3);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.__lastOpenTick);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.__mapDiscountedDateTick);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[2]);
            // A boolean always takes one byte.
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.mapDiscountable);
            return offset - startOffset;
        }

        public global::App.TimeTreasureBoxData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            // Any subset of the three keys may be present, in any order.
            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            // Absent keys leave both integers at 0 and mapDiscountable false.
            var ____lastOpenTick__ = default(long);
            var ____mapDiscountedDateTick__ = default(long);
            var __mapDiscountable__ = default(bool);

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

                switch (key)
                {
                    case 0:
                        // Reading stops at the integer's own length, reported through readSize.
                        ____lastOpenTick__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 1:
                        ____mapDiscountedDateTick__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    case 2:
                        // ReadBoolean consumes one byte, and readSize is set to 1.
                        __mapDiscountable__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // The reported size includes every pair, so a caller reading several of these in
            // sequence stays aligned.
            readSize = offset - startOffset;

            // All three members are assigned from the locals only after the loop has finished.
            var ____result = new global::App.TimeTreasureBoxData();
            ____result.__lastOpenTick = ____lastOpenTick__;
            ____result.__mapDiscountedDateTick = ____mapDiscountedDateTick__;
            ____result.mapDiscountable = __mapDiscountable__;
            return ____result;
        }
    }

    /// <summary>
    /// Writes and reads DataBackupInfo as a two-entry map: backupCode, a string serialized through
    /// the resolver, and __backupDateTick, a 64-bit integer written directly.
    /// </summary>
    public sealed class DataBackupInfoFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.DataBackupInfo>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public DataBackupInfoFormatter()
        {
            // Key 0 selects the string case and key 1 the integer case in Deserialize.
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "backupCode", 0 },
                { "__backupDateTick", 1 },
            };

            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("backupCode"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("__backupDateTick"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.DataBackupInfo value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The count 2 covers the string pair and the integer pair that follow.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 2);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            // The string goes through the resolver's string formatter rather than a direct write,
            // so whatever formatter the resolver supplies for string is used.
            offset += formatterResolver.GetFormatterWithVerify<string>().Serialize(ref bytes, offset, value.backupCode, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            // Written in the smallest integer form, as in the other timestamp-like fields of this
            // file.
            offset += global::MessagePack.MessagePackBinary.WriteInt64(ref bytes, offset, value.__backupDateTick);
            return offset - startOffset;
        }

        public global::App.DataBackupInfo Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            // Reads the map into locals and builds the result after the loop.
            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            // backupCode stays null when its key is absent, and __backupDateTick stays 0.
            var __backupCode__ = default(string);
            var ____backupDateTick__ = default(long);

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

                switch (key)
                {
                    case 0:
                        // The string formatter reports the length of the string it read through
                        // readSize.
                        __backupCode__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____backupDateTick__ = global::MessagePack.MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // The total spans the header and both pairs, plus any skipped unknown pairs.
            readSize = offset - startOffset;

            // The new DataBackupInfo is filled from the locals once every pair has been consumed.
            var ____result = new global::App.DataBackupInfo();
            ____result.backupCode = __backupCode__;
            ____result.__backupDateTick = ____backupDateTick__;
            return ____result;
        }
    }
}

#pragma warning restore 168, 219, 414
