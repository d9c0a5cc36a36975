// Formatters for achievements, medals and play records (MessagePack 1.x, resolved through GeneratedResolver).

#pragma warning disable 168, 219, 414

namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Progress is written as a MessagePack map with two string keys, each followed by an int in
    /// its shortest encoding. For example, value 5 and receivedLevel 2 produce a 1-byte map header,
    /// the 6-byte key "value" (1 header byte plus 5 characters), 1 byte for 5, the 14-byte key
    /// "receivedLevel" and 1 byte for 2, so Serialize returns 23.
    /// </summary>
    public sealed class AchievementData_ProgressFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.AchievementData.Progress>
    {
        /// <summary>
        /// Maps each key's exact UTF-8 bytes to a slot number that selects a case in Deserialize.
        /// Matching is byte for byte, so spelling and letter case must agree with what Serialize
        /// writes.
        /// </summary>
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        /// <summary>
        /// Holds each key already encoded as a MessagePack string (header plus UTF-8 bytes), built
        /// once per formatter instance so Serialize only copies bytes. Entry i here must name the
        /// same member as slot i in the key mapping.
        /// </summary>
        readonly byte[][] ____stringByteKeys;

        /// <summary>
        /// Adding a member means extending both tables in the same order, raising the map count in
        /// Serialize and adding a switch case. Otherwise the written keys and the read slots drift
        /// apart.
        /// </summary>
        public AchievementData_ProgressFormatter()
        {
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "value", 0 },
                { "receivedLevel", 1 },
            };

            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("value"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("receivedLevel"),
            };
        }

        /// <summary>
        /// Returns the number of bytes written from offset onward. The buffer is passed by ref
        /// because the writers may replace it with a larger array, so callers must keep using the
        /// reference they get back.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.AchievementData.Progress value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                // A null Progress becomes the single nil byte, so the method returns 1.
                // Deserialize turns that byte back into null.
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            // Each writer returns its own byte count, which is added to offset. The difference
            // from this starting point is the total reported to the caller.
            var startOffset = offset;
            // The count passed here must equal the number of key/value pairs written below. A
            // reader trusts it to know how many entries follow. Two entries fit the single-byte
            // map header form.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 2);
            // The pre-encoded key is copied verbatim and is followed directly by its value. Keys
            // and values alternate, which is the layout the map header promised.
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            // WriteInt32 chooses the smallest encoding, so 5 takes one byte while 300 takes three.
            // The total size therefore depends on the values, not only on the member count.
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.value);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            offset += global::MessagePack.MessagePackBinary.WriteInt32(ref bytes, offset, value.receivedLevel);
            return offset - startOffset;
        }

        /// <summary>
        /// Accepts the keys in any order and reports through readSize how many bytes the whole map
        /// occupied, so the caller can move on to the next element.
        /// </summary>
        public global::App.AchievementData.Progress Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                // Nil occupies exactly one byte, so one byte is reported as consumed.
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            // readSize is reused as scratch space. It holds first the header size, then each key
            // and value size, and at the end it is overwritten with the total.
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            // The locals start at zero. A key absent from the input leaves zero, and that zero is
            // still assigned to the result, replacing anything the Progress constructor may have
            // set.
            var __value__ = default(int);
            var __receivedLevel__ = default(int);

            // Each pass consumes exactly one key and one value, which keeps offset aligned on the
            // start of the next key.
            for (int i = 0; i < length; i++)
            {
                // The key comes back as a segment over its UTF-8 bytes inside the buffer, so
                // looking it up needs no string allocation.
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // An unrecognised key, such as one from data carrying extra members, has its value
                // skipped. ReadNextBlock returns the full size of that value including any nested
                // contents, so the loop stays aligned.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                // If the same key appears twice, the later value wins, because each case simply
                // overwrites its local.
                switch (key)
                {
                    case 0:
                        __value__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    case 1:
                        __receivedLevel__ = global::MessagePack.MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        break;
                    // The default case skips the value the same way as an unknown key, so readSize
                    // always holds the value's size before offset advances.
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // The total includes the map header, every key and every value, measured from the
            // map's first byte.
            readSize = offset - startOffset;

            // The object is built only after all entries are read, using a parameterless
            // constructor and direct field assignment, so Progress must keep both.
            var ____result = new global::App.AchievementData.Progress();
            ____result.value = __value__;
            ____result.receivedLevel = __receivedLevel__;
            return ____result;
        }
    }

    /// <summary>
    /// AchievementData is written as a two-entry map: a Dictionary&lt;int, Progress&gt;, handed to
    /// the formatter the resolver supplies, and a bool. The same resolver is passed down, so the
    /// nested values are resolved through it as well.
    /// </summary>
    public sealed class AchievementDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.AchievementData>
    {
        /// <summary>
        /// Slot 0 is the dictionary and slot 1 the flag. The slot numbers match the indices of the
        /// encoded keys below and the switch cases in Deserialize.
        /// </summary>
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public AchievementDataFormatter()
        {
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "progressByKind", 0 },
                { "newMark", 1 },
            };

            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("progressByKind"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("newMark"),
            };
        }

        /// <summary>
        /// The returned count covers everything written, including all the bytes the dictionary
        /// formatter emits for its entries.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.AchievementData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // The count of two must match the two key/value pairs written below.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 2);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            // GetFormatterWithVerify throws when the resolver has no formatter for the type,
            // rather than returning null, so a resolver without a dictionary formatter fails here.
            // The resolver is passed on so the nested formatter can find one for Progress.
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::App.AchievementData.Progress>>().Serialize(ref bytes, offset, value.progressByKind, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            // A bool always takes one byte.
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.newMark);
            return offset - startOffset;
        }

        /// <summary>
        /// Follows the same key-driven loop as the Progress reader. Reading the dictionary is
        /// delegated to the resolver's formatter, which reports its own size.
        /// </summary>
        public global::App.AchievementData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            // If the input lacks "progressByKind", the result's dictionary is null even when the
            // AchievementData constructor creates one, because this default is always assigned.
            // Code reading the map must allow for null.
            var __progressByKind__ = default(global::System.Collections.Generic.Dictionary<global::System.Int32, global::App.AchievementData.Progress>);
            var __newMark__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // An unmatched key's value is skipped whole, nested maps included, so data
                // carrying extra members still reads.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                switch (key)
                {
                    case 0:
                        // The nested Deserialize sets readSize to the bytes used by the entire
                        // dictionary, every Progress included. The shared offset step after the
                        // switch then jumps past all of it.
                        __progressByKind__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::App.AchievementData.Progress>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        // ReadBoolean consumes one byte and reports that size through readSize.
                        __newMark__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // The total is measured from the map header, so a caller embedding this object
            // advances past both entries.
            readSize = offset - startOffset;

            // Both members are assigned unconditionally, so missing keys yield null and false.
            var ____result = new global::App.AchievementData();
            ____result.progressByKind = __progressByKind__;
            ____result.newMark = __newMark__;
            return ____result;
        }
    }

    /// <summary>
    /// MedalData is written as a four-entry map: a HashSet&lt;int&gt;, two
    /// Dictionary&lt;int,int&gt; and a bool. The collections go through the resolver's formatters.
    /// Keys up to 31 bytes take a one-byte string header, so the 26-character
    /// "memoryBattleWonNumByPerson" key is stored as 27 bytes.
    /// </summary>
    public sealed class MedalDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.MedalData>
    {
        /// <summary>
        /// Slots 0 to 3 are in the same order as the writes in Serialize and the cases in
        /// Deserialize.
        /// </summary>
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        /// <summary>
        /// The two tables must list the same names in the same order. A key added to only one would
        /// be written under one slot and read as another.
        /// </summary>
        public MedalDataFormatter()
        {
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "gotMedals", 0 },
                { "memoryBattleWonNumByPerson", 1 },
                { "rareDestAppearNumByLocation", 2 },
                { "gotNewMedal", 3 },
            };

            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("gotMedals"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("memoryBattleWonNumByPerson"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("rareDestAppearNumByLocation"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("gotNewMedal"),
            };
        }

        /// <summary>
        /// Returns the bytes written. A null MedalData becomes a single nil byte.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.MedalData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // Four pairs follow, matching the four encoded keys.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 4);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            // The set's elements are written in its enumeration order. That order is not defined
            // by the set's contents, so two equal sets may produce different bytes.
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.HashSet<global::System.Int32>>().Serialize(ref bytes, offset, value.gotMedals, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            // Both dictionaries use the same formatter type, since their keys and values are all
            // int.
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Int32>>().Serialize(ref bytes, offset, value.memoryBattleWonNumByPerson, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Int32>>().Serialize(ref bytes, offset, value.rareDestAppearNumByLocation, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[3]);
            // The trailing bool takes one byte, which ends the map.
            offset += global::MessagePack.MessagePackBinary.WriteBoolean(ref bytes, offset, value.gotNewMedal);
            return offset - startOffset;
        }

        /// <summary>
        /// Reads the four entries in any order. A nil input yields null after consuming one byte.
        /// </summary>
        public global::App.MedalData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            // Any collection whose key is absent stays null in the result, not empty, regardless
            // of what the MedalData constructor sets.
            var __gotMedals__ = default(global::System.Collections.Generic.HashSet<global::System.Int32>);
            var __memoryBattleWonNumByPerson__ = default(global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Int32>);
            var __rareDestAppearNumByLocation__ = default(global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Int32>);
            var __gotNewMedal__ = default(bool);

            for (int i = 0; i < length; i++)
            {
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // An unknown key's value is skipped as one block so the next key is read at the
                // right place.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                switch (key)
                {
                    case 0:
                        // The set formatter reports how many bytes the whole set used, so offset
                        // can step past all of its elements at once.
                        __gotMedals__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.HashSet<global::System.Int32>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __memoryBattleWonNumByPerson__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Int32>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        // The two dictionaries are distinguished only by their key names, so a key
                        // spelled differently would be skipped instead of stored.
                        __rareDestAppearNumByLocation__ = formatterResolver.GetFormatterWithVerify<global::System.Collections.Generic.Dictionary<global::System.Int32, global::System.Int32>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        // The flag defaults to false when absent.
                        __gotNewMedal__ = global::MessagePack.MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            // readSize is finally set to the bytes consumed by the whole map, not the last value.
            readSize = offset - startOffset;

            // The result is assembled from the locals after the loop, so a partly read map never
            // produces a half-filled object. An exception from a nested read leaves no result at
            // all.
            var ____result = new global::App.MedalData();
            ____result.gotMedals = __gotMedals__;
            ____result.memoryBattleWonNumByPerson = __memoryBattleWonNumByPerson__;
            ____result.rareDestAppearNumByLocation = __rareDestAppearNumByLocation__;
            ____result.gotNewMedal = __gotNewMedal__;
            return ____result;
        }
    }

    /// <summary>
    /// RecordData is written as a fourteen-entry map whose values are all ObscuredInt. Each value
    /// is written and read through whatever formatter the resolver supplies for ObscuredInt, so
    /// that resolver must provide one or every call throws.
    /// </summary>
    public sealed class RecordDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.RecordData>
    {
        /// <summary>
        /// Slots 0 to 13 correspond one to one with the encoded keys and the switch cases.
        /// </summary>
        readonly global::MessagePack.Internal.AutomataDictionary ____keyMapping;
        readonly byte[][] ____stringByteKeys;

        public RecordDataFormatter()
        {
            // Matching is byte-exact, so "PvPNum", with its capital letters, is found only under
            // that exact spelling. A differently cased key would be skipped as unknown.
            this.____keyMapping = new global::MessagePack.Internal.AutomataDictionary()
            {
                { "earnMoney", 0 },
                { "battleNum", 1 },
                { "PvPNum", 2 },
                { "winNum", 3 },
                { "battlePoint", 4 },
                { "championTurn", 5 },
                { "maxGaveDamage", 6 },
                { "adventureNum", 7 },
                { "mapUseNum", 8 },
                { "mapShareNum", 9 },
                { "advTapNum", 10 },
                { "appearBalloonNum", 11 },
                { "appearRareBalloonNum", 12 },
                { "balloonTapNum", 13 },
            };

            this.____stringByteKeys = new byte[][]
            {
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("earnMoney"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("battleNum"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("PvPNum"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("winNum"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("battlePoint"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("championTurn"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("maxGaveDamage"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("adventureNum"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("mapUseNum"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("mapShareNum"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("advTapNum"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("appearBalloonNum"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("appearRareBalloonNum"),
                global::MessagePack.MessagePackBinary.GetEncodedStringBytes("balloonTapNum"),
            };
        }

        /// <summary>
        /// Writes all fourteen members in slot order, each value preceded by its pre-encoded key. A
        /// null record becomes one nil byte.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::App.RecordData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            // Fourteen entries still fit the one-byte map header, which holds up to 15. Growing to
            // 16 members makes WriteMapHeader emit a 3-byte header instead.
            offset += global::MessagePack.MessagePackBinary.WriteMapHeader(ref bytes, offset, 14);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[0]);
            // The formatter is looked up through the resolver for every member. Each returned
            // count is added to offset, so a wrong size from it would shift every later key.
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.earnMoney, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[1]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.battleNum, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[2]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.PvPNum, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[3]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.winNum, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[4]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.battlePoint, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[5]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.championTurn, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[6]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.maxGaveDamage, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[7]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.adventureNum, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[8]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.mapUseNum, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[9]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.mapShareNum, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[10]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.advTapNum, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[11]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.appearBalloonNum, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[12]);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.appearRareBalloonNum, formatterResolver);
            offset += global::MessagePack.MessagePackBinary.WriteRaw(ref bytes, offset, this.____stringByteKeys[13]);
            // The last pair completes the fourteen promised by the header.
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Serialize(ref bytes, offset, value.balloonTapNum, formatterResolver);
            // The total includes the header, fourteen keys and fourteen values.
            return offset - startOffset;
        }

        /// <summary>
        /// Each ObscuredInt is read through the resolver, in whatever key order the data uses. Keys
        /// outside the mapping are skipped.
        /// </summary>
        public global::App.RecordData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadMapHeader(bytes, offset, out readSize);
            offset += readSize;

            // Every local starts as default(ObscuredInt). Any member missing from the input
            // receives that default rather than a value read from the data.
            var __earnMoney__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);
            var __battleNum__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);
            var __PvPNum__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);
            var __winNum__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);
            var __battlePoint__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);
            var __championTurn__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);
            var __maxGaveDamage__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);
            var __adventureNum__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);
            var __mapUseNum__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);
            var __mapShareNum__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);
            var __advTapNum__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);
            var __appearBalloonNum__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);
            var __appearRareBalloonNum__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);
            var __balloonTapNum__ = default(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt);

            // Exactly length key/value pairs are consumed. A header count that disagrees with the
            // actual entries misreads the data that follows.
            for (int i = 0; i < length; i++)
            {
                // The key segment points into the buffer and is used only for the lookup just
                // below.
                var stringKey = global::MessagePack.MessagePackBinary.ReadStringSegment(bytes, offset, out readSize);
                offset += readSize;
                int key;
                // Unknown keys are skipped with their whole value, which lets data carrying extra
                // members still load.
                if (!this.____keyMapping.TryGetValueSafe(stringKey, out key))
                {
                    readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                    offset += readSize;
                    continue;
                }

                // The case numbers must stay equal to the slot numbers in the key mapping.
                switch (key)
                {
                    case 0:
                        // The resolver's formatter reports its size through readSize, which the
                        // step after the switch adds to offset.
                        __earnMoney__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        __battleNum__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        __PvPNum__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        __winNum__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        __battlePoint__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 5:
                        __championTurn__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 6:
                        __maxGaveDamage__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 7:
                        __adventureNum__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 8:
                        __mapUseNum__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 9:
                        __mapShareNum__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 10:
                        __advTapNum__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 11:
                        __appearBalloonNum__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 12:
                        __appearRareBalloonNum__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 13:
                        // The final slot maps to the last key in the mapping.
                        __balloonTapNum__ = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        // The default case skips the value so readSize is set before offset
                        // advances.
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                // This single step advances past whichever value the case just read.
                offset += readSize;
            }

            // The total consumed, header included, is what lets an enclosing formatter continue
            // after this record.
            readSize = offset - startOffset;

            // Every member is assigned from its local, so missing keys overwrite any
            // constructor-set value with default(ObscuredInt).
            var ____result = new global::App.RecordData();
            ____result.earnMoney = __earnMoney__;
            ____result.battleNum = __battleNum__;
            ____result.PvPNum = __PvPNum__;
            ____result.winNum = __winNum__;
            ____result.battlePoint = __battlePoint__;
            ____result.championTurn = __championTurn__;
            ____result.maxGaveDamage = __maxGaveDamage__;
            ____result.adventureNum = __adventureNum__;
            ____result.mapUseNum = __mapUseNum__;
            ____result.mapShareNum = __mapShareNum__;
            ____result.advTapNum = __advTapNum__;
            ____result.appearBalloonNum = __appearBalloonNum__;
            ____result.appearRareBalloonNum = __appearRareBalloonNum__;
            // The result is returned only after all fourteen members are set.
            ____result.balloonTapNum = __balloonTapNum__;
            return ____result;
        }
    }
}

#pragma warning restore 168, 219, 414
