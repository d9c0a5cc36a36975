// Formatters for the album and the VS-mode members (MessagePack 1.x, resolved through GeneratedResolver).

#pragma warning disable 168, 219, 414

namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Reads and writes AlbumData.DragonInfo as a MessagePack map keyed by member name. Entries may
    /// therefore arrive in any order on read, and keys this formatter does not know are skipped
    /// instead of failing.
    /// </summary>
    public sealed class AlbumData_DragonInfoFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.AlbumData.DragonInfo>
    {
        /// <summary>
        /// Maps each key's UTF-8 bytes to the case index used in Deserialize. The values 0 to 2
        /// must match both the switch cases and the slots of ____stringByteKeys.
        /// </summary>
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Holds each key already encoded as a complete MessagePack string, header included, so
        /// Serialize can copy it with WriteRaw instead of encoding the text on every call. For
        /// example, "favo" becomes 5 bytes: a one-byte fixstr header and 4 characters.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        public AlbumData_DragonInfoFormatter()
        {
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "data", 0 },
                { "date", 1 },
                { "favo", 2 },
            };

            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("data"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("date"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("favo"),
            };
        }

        /// <summary>
        /// Returns the number of bytes written starting at offset. bytes is passed by ref so the
        /// write helpers can swap in a larger array when they run out of room, and callers must
        /// continue with the array they get back.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.AlbumData.DragonInfo value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                // A null instance becomes the single nil byte, which Deserialize detects with
                // IsNil.
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The count 3 must equal the number of key/value pairs written below; with three pairs
            // the header is a single fixmap byte. Adding a member without raising this count
            // leaves a reader one entry short and misaligned.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 3);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            // The nested DragonData is written by whatever formatter the resolver supplies for
            // that type. GetFormatterWithVerify throws if the resolver has none.
            offset += formatterResolver.GetFormatterWithVerify<global::App.DragonData>().Serialize(ref bytes, offset, value.data, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref bytes, offset, value.date, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[2]);
            // A boolean takes a single byte in MessagePack, true or false.
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.favo);
            // Total bytes from the map header through the last value, which lets an enclosing
            // formatter advance past this object.
            return offset - startOffset;
        }

        /// <summary>
        /// If a key is absent from the input, its member keeps its default: null data, default
        /// DateTime and false. If a key appears twice, the later value overwrites the earlier one.
        /// </summary>
        public global::App.AlbumData.DragonInfo Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                // Nil is one byte, so the caller advances past exactly that.
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // length counts key/value pairs, not bytes; readSize here covers only the header.
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            // Values are collected in locals and copied into a new object only after the whole map
            // has been read.
            var __data__ = default(global::App.DragonData);
            var __date__ = default(global::System.DateTime);
            var __favo__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                // The key is returned as a segment over the input bytes and looked up by those raw
                // bytes, so no string is created.
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    // The value of an unrecognised key is skipped whole, nested contents included,
                    // so the next key is read from the right place.
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __data__ = formatterResolver.GetFormatterWithVerify<global::App.DragonData>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __date__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        __favo__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                // Every case leaves readSize set to the bytes its value used, which moves offset
                // onto the next key.
                offset += readSize;
            }

            // Reports the bytes consumed from startOffset, header included, rather than the last
            // value's size.
            readSize = offset - startOffset;

            // DragonInfo needs a public parameterless constructor and settable data, date and favo
            // members for this to compile.
            var ____result = new global::App.AlbumData.DragonInfo();
            ____result.data = __data__;
            ____result.date = __date__;
            ____result.favo = __favo__;
            return ____result;
        }
    }

    /// <summary>
    /// Uses the same keyed-map layout as the DragonInfo formatter above, with four entries. The
    /// list and the two integer sets are handed to whatever collection formatters the resolver
    /// returns.
    /// </summary>
    public sealed class AlbumDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.AlbumData>
    {
        /// <summary>
        /// Indices 0 to 3 follow the same order as ____stringByteKeys and the cases in Deserialize;
        /// changing one without the others pairs keys with the wrong members.
        /// </summary>
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public AlbumDataFormatter()
        {
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "dragonHistory", 0 },
                { "openPersonByID", 1 },
                { "newMarkPersonByID", 2 },
                { "newPerson", 3 },
            };

            // Every name here is shorter than 32 bytes, so each gets a one-byte fixstr header;
            // "newMarkPersonByID" takes 18 bytes.
            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("dragonHistory"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("openPersonByID"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("newMarkPersonByID"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("newPerson"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.AlbumData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // Four pairs follow, so this count must stay 4 unless a pair is added or removed
            // below.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 4);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            // Each DragonInfo in the list is written by the formatter the resolver supplies for
            // that element type.
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.AlbumData.DragonInfo>>().Serialize(ref bytes, offset, value.dragonHistory, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            // openPersonByID and newMarkPersonByID have the same type, so only their keys tell
            // them apart on read, not their position.
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.HashSet<global::System.Int32>>().Serialize(ref bytes, offset, value.openPersonByID, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.HashSet<global::System.Int32>>().Serialize(ref bytes, offset, value.newMarkPersonByID, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[3]);
            // newPerson is a plain bool written directly, without going through the resolver.
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.newPerson);
            return offset - startOffset;
        }

        /// <summary>
        /// Missing keys leave the list and both sets null and newPerson false, so callers may
        /// receive an AlbumData whose collections are null.
        /// </summary>
        public global::App.AlbumData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // A map with zero pairs is valid and yields an AlbumData with every member at its
            // default.
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var __dragonHistory__ = default(global::System.Collections.Generic.List<global::App.AlbumData.DragonInfo>);
            var __openPersonByID__ = default(global::System.Collections.Generic.HashSet<global::System.Int32>);
            var __newMarkPersonByID__ = default(global::System.Collections.Generic.HashSet<global::System.Int32>);
            var __newPerson__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // A key not in ____keyMapping is treated as data from a different layout and
                // skipped along with its value.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                switch (key)
                {
                    case 0:
                        // The list formatter consumes the whole array, including every nested
                        // DragonInfo, and reports the total through readSize.
                        __dragonHistory__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.List<global::App.AlbumData.DragonInfo>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __openPersonByID__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.HashSet<global::System.Int32>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        __newMarkPersonByID__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.HashSet<global::System.Int32>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        __newPerson__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                // Advancing by the size of the value just read keeps offset on the next key for
                // every branch above.
                offset += readSize;
            }

            // The caller's readSize ends up as the full size of the map, not the size of the last
            // entry read.
            readSize = offset - startOffset;

            // Members are assigned only after the loop, so no partially filled AlbumData is ever
            // created from bytes that fail to parse midway.
            var ____result = new global::App.AlbumData();
            ____result.dragonHistory = __dragonHistory__;
            ____result.openPersonByID = __openPersonByID__;
            ____result.newMarkPersonByID = __newMarkPersonByID__;
            ____result.newPerson = __newPerson__;
            return ____result;
        }
    }

    /// <summary>
    /// Serializes PvPMember.DragonInfo as a two-entry keyed map. battleResult uses the same
    /// resolver lookup for DragonData.BattleResult that the DragonData formatter uses.
    /// </summary>
    public sealed class PvPMember_DragonInfoFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.PvPMember.DragonInfo>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public PvPMember_DragonInfoFormatter()
        {
            // Only "data" and "battleResult" are recognised; any other key in the input is skipped
            // during Deserialize.
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "data", 0 },
                { "battleResult", 1 },
            };

            // "battleResult" has 12 characters, so its encoded key is 13 bytes: one fixstr header
            // byte plus the text.
            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("data"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("battleResult"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.PvPMember.DragonInfo value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // Two pairs follow, so the header is the single fixmap byte for a count of 2.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 2);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            offset += formatterResolver.GetFormatterWithVerify<global::App.DragonData>().Serialize(ref bytes, offset, value.data, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            // The nested BattleResult is written by whatever formatter the resolver returns and
            // occupies one map value, however many bytes that takes.
            offset += formatterResolver.GetFormatterWithVerify<global::App.DragonData.BattleResult>().Serialize(ref bytes, offset, value.battleResult, formatterResolver);
            return offset - startOffset;
        }

        /// <summary>
        /// Missing keys leave data and battleResult null in the returned DragonInfo.
        /// </summary>
        public global::App.PvPMember.DragonInfo Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // length is the pair count declared by the writer, which may exceed two if extra keys
            // were written.
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            var __data__ = default(global::App.DragonData);
            var __battleResult__ = default(global::App.DragonData.BattleResult);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // An unmatched key skips its value through ReadNextBlock and moves on without
                // touching either local.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                switch (key)
                {
                    case 0:
                        __data__ = formatterResolver.GetFormatterWithVerify<global::App.DragonData>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        // Nested formatters report their own consumed size through readSize, which
                        // the shared advance below then applies.
                        __battleResult__ = formatterResolver.GetFormatterWithVerify<global::App.DragonData.BattleResult>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                // offset moves by the size of the value just read, keeping the loop aligned on the
                // next key.
                offset += readSize;
            }

            // The total consumed, from the header through the last value, is returned to the
            // caller.
            readSize = offset - startOffset;

            // The object is built only once all entries have been read.
            var ____result = new global::App.PvPMember.DragonInfo();
            ____result.data = __data__;
            ____result.battleResult = __battleResult__;
            return ____result;
        }
    }

    /// <summary>
    /// Wraps PvPMember's single member, a dictionary keyed by an int, in a one-entry keyed map.
    /// </summary>
    public sealed class PvPMemberFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.PvPMember>
    {
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public PvPMemberFormatter()
        {
            // With a single key, index 0 is the only case Deserialize acts on.
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "dragonInfoByRace", 0 },
            };

            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("dragonInfoByRace"),
            };
        }

        public int Serialize(ref byte[] bytes, int offset, global::App.PvPMember value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The header says one pair even when dragonInfoByRace is null; in that case the pair's
            // value is whatever the dictionary formatter writes for null.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 1);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            // Each DragonInfo value in the dictionary is written by the formatter the resolver
            // supplies for that type.
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::App.PvPMember.DragonInfo>>().Serialize(ref bytes, offset, value.dragonInfoByRace, formatterResolver);
            return offset - startOffset;
        }

        public global::App.PvPMember Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            // If the key is absent, the returned PvPMember has a null dictionary.
            var __dragonInfoByRace__ = default(global::System.Collections.Generic.Dictionary<global::System.Int32, global::App.PvPMember.DragonInfo>);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // Any key other than "dragonInfoByRace" is skipped with its value.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                switch (key)
                {
                    case 0:
                        // The dictionary formatter reads every entry and reports the bytes it
                        // consumed through readSize.
                        __dragonInfoByRace__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::App.PvPMember.DragonInfo>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // readSize covers the whole map, header included.
            readSize = offset - startOffset;

            // dragonInfoByRace is set even when it is still null from the default.
            var ____result = new global::App.PvPMember();
            ____result.dragonInfoByRace = __dragonInfoByRace__;
            return ____result;
        }
    }
}

#pragma warning restore 168, 219, 414
