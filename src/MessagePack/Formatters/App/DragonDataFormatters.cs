namespace MessagePack.Formatters.App
{
    /// <summary>
    /// Writes DragonData.BattleResult as an array in key order: totalBattle, totalWin.
    /// </summary>
    public sealed class DragonData_BattleResultFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.DragonData.BattleResult>
    {
        public int Serialize(ref byte[] bytes, int offset, global::App.DragonData.BattleResult value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteArrayHeader(ref bytes, offset, 2);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.totalBattle, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.totalWin, formatterResolver);
            return offset - startOffset;
        }

        public global::App.DragonData.BattleResult Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.DragonData.BattleResult();
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        ____result.totalBattle = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.totalWin = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            readSize = offset - startOffset;
            return ____result;
        }
    }

    /// <summary>
    /// Writes DragonData.AbilityData as an array in key order: __ID.
    /// </summary>
    public sealed class DragonData_AbilityDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.DragonData.AbilityData>
    {
        public int Serialize(ref byte[] bytes, int offset, global::App.DragonData.AbilityData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteArrayHeader(ref bytes, offset, 1);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Serialize(ref bytes, offset, value.__ID, formatterResolver);
            return offset - startOffset;
        }

        public global::App.DragonData.AbilityData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.DragonData.AbilityData();
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        ____result.__ID = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            readSize = offset - startOffset;
            return ____result;
        }
    }

    /// <summary>
    /// Writes DragonData.Specials as an array in key order: __ary.
    /// </summary>
    public sealed class DragonData_SpecialsFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.DragonData.Specials>
    {
        public int Serialize(ref byte[] bytes, int offset, global::App.DragonData.Specials value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteArrayHeader(ref bytes, offset, 1);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort[]>().Serialize(ref bytes, offset, value.__ary, formatterResolver);
            return offset - startOffset;
        }

        public global::App.DragonData.Specials Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.DragonData.Specials();
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        ____result.__ary = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            readSize = offset - startOffset;
            return ____result;
        }
    }

    /// <summary>
    /// Writes DragonData as an array in key order: ID, rank, name, __contractTurn, race, personality, battleResult, prize, _baseHP, _basePOW, _baseHIT, _baseDEF, _baseAVO, _baseSPD, abilities, specials, aiSetID, __contractPeriod, individualRates, contractDate.
    /// </summary>
    public sealed class DragonDataFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::App.DragonData>
    {
        public int Serialize(ref byte[] bytes, int offset, global::App.DragonData value, global::MessagePack.IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return global::MessagePack.MessagePackBinary.WriteNil(ref bytes, offset);
            }

            var startOffset = offset;
            offset += global::MessagePack.MessagePackBinary.WriteArrayHeader(ref bytes, offset, 20);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.ID, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.rank, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<string>().Serialize(ref bytes, offset, value.name, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte>().Serialize(ref bytes, offset, value.__contractTurn, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.DragonRace>().Serialize(ref bytes, offset, value.race, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.DragonPersonality>().Serialize(ref bytes, offset, value.personality, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::App.DragonData.BattleResult>().Serialize(ref bytes, offset, value.battleResult, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.prize, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Serialize(ref bytes, offset, value._baseHP, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Serialize(ref bytes, offset, value._basePOW, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Serialize(ref bytes, offset, value._baseHIT, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Serialize(ref bytes, offset, value._baseDEF, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Serialize(ref bytes, offset, value._baseAVO, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Serialize(ref bytes, offset, value._baseSPD, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::App.DragonData.AbilityData[]>().Serialize(ref bytes, offset, value.abilities, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::App.DragonData.Specials>().Serialize(ref bytes, offset, value.specials, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<int>().Serialize(ref bytes, offset, value.aiSetID, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte>().Serialize(ref bytes, offset, value.__contractPeriod, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<float[]>().Serialize(ref bytes, offset, value.individualRates, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref bytes, offset, value.contractDate, formatterResolver);
            return offset - startOffset;
        }

        public global::App.DragonData Deserialize(byte[] bytes, int offset, global::MessagePack.IFormatterResolver formatterResolver, out int readSize)
        {
            if (global::MessagePack.MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            var startOffset = offset;
            var length = global::MessagePack.MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;

            var ____result = new global::App.DragonData();
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        ____result.ID = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 1:
                        ____result.rank = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 2:
                        ____result.name = formatterResolver.GetFormatterWithVerify<string>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 3:
                        ____result.__contractTurn = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 4:
                        ____result.race = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.DragonRace>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 5:
                        ____result.personality = formatterResolver.GetFormatterWithVerify<global::App.MasterEnum.DragonPersonality>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 6:
                        ____result.battleResult = formatterResolver.GetFormatterWithVerify<global::App.DragonData.BattleResult>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 7:
                        ____result.prize = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 8:
                        ____result._baseHP = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 9:
                        ____result._basePOW = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 10:
                        ____result._baseHIT = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 11:
                        ____result._baseDEF = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 12:
                        ____result._baseAVO = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 13:
                        ____result._baseSPD = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 14:
                        ____result.abilities = formatterResolver.GetFormatterWithVerify<global::App.DragonData.AbilityData[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 15:
                        ____result.specials = formatterResolver.GetFormatterWithVerify<global::App.DragonData.Specials>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 16:
                        ____result.aiSetID = formatterResolver.GetFormatterWithVerify<int>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 17:
                        ____result.__contractPeriod = formatterResolver.GetFormatterWithVerify<global::CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 18:
                        ____result.individualRates = formatterResolver.GetFormatterWithVerify<float[]>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    case 19:
                        ____result.contractDate = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        break;
                    default:
                        readSize = global::MessagePack.MessagePackBinary.ReadNextBlock(bytes, offset);
                        break;
                }
                offset += readSize;
            }

            readSize = offset - startOffset;
            return ____result;
        }
    }
}
