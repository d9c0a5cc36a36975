/*
 * Hands out MessagePack formatters for a fixed set of application types, anti-cheat wrapper types
 * and collection types. GetFormatter<T> reads FormatterCache<T>.formatter; the first access for
 * each T runs that class's static constructor, which asks GeneratedResolverGetFormatterHelper for
 * a formatter. The helper turns the Type into an integer key through its lookup dictionary and
 * switches on that key to construct one formatter object. A type with no entry gives null, which
 * by MessagePack convention means the resolver does not handle that type. The lookup keys and the
 * switch cases must stay paired, because the cache casts whatever a case returns to
 * IMessagePackFormatter<T>.
 */
#pragma warning disable 219, 618, 660, 661
#region Generated GeneratedResolver by mpc

namespace MessagePack.Resolvers
{
    using System;
    using MessagePack;

    /// <summary>
    /// Instance is the only object of this class, since the constructor is private; all state lives
    /// in the static FormatterCache&lt;T&gt; classes, so the instance itself holds nothing.
    /// </summary>
    public class GeneratedResolver : global::MessagePack.IFormatterResolver
    {
        // EXTERNAL
        public global::MessagePack.Formatters.IMessagePackFormatter<T> GetFormatter<T>()
        {
            // The first call for a given T runs FormatterCache<T>'s static constructor, and the
            // runtime runs it once per closed type even under concurrent calls, so no lock is
            // needed; later calls only read the field. For a type the helper does not know, this
            // returns null on every call.
            return FormatterCache<T>.formatter;
        }

        // STATIC
        public static readonly global::MessagePack.IFormatterResolver Instance = new GeneratedResolver();

        /// <summary>
        /// Private by default accessibility, so outside code reaches the resolver only through
        /// Instance.
        /// </summary>
        GeneratedResolver()
        {
        }

        /// <summary>
        /// Because this static class is generic, it has a separate copy of formatter for each T, so
        /// GetFormatter&lt;Dictionary&lt;int, bool&gt;&gt;() and GetFormatter&lt;Dictionary&lt;int,
        /// int&gt;&gt;() hit different fields and trigger different lookups.
        /// </summary>
        static class FormatterCache<T>
        {
            /// <summary>
            /// Stays null when the helper has no entry for T; readonly, so it is fixed once the
            /// static constructor ends.
            /// </summary>
            public static readonly global::MessagePack.Formatters.IMessagePackFormatter<T> formatter;

            static FormatterCache()
            {
                // The helper works on Type and returns object, which lets a single non-generic
                // method serve every T.
                var f = GeneratedResolverGetFormatterHelper.GetFormatter(typeof(T));
                if (f != null)
                {
                    // If a switch case ever returned a formatter for a type other than its lookup
                    // key, this cast would throw InvalidCastException inside the static
                    // constructor; callers would then get a TypeInitializationException, and the
                    // runtime keeps failing that T for the rest of the process.
                    formatter = (global::MessagePack.Formatters.IMessagePackFormatter<T>)f;
                }
            }
        }
    }
}

namespace MessagePack.Resolvers
{
    using System;
    using MessagePack;

    /// <summary>
    /// Holds the Type-to-formatter mapping used by FormatterCache&lt;T&gt;; it is internal and
    /// static, so its dictionary is built once and shared by all callers.
    /// </summary>
    internal static class GeneratedResolverGetFormatterHelper
    {
        /// <summary>
        /// Maps each supported Type to a dense key from 0 to 121; the key means nothing beyond
        /// selecting a case in GetFormatter.
        /// </summary>
        static readonly global::System.Collections.Generic.Dictionary<Type, int> lookup;

        /// <summary>
        /// Runs once before the helper is first used, so the dictionary is complete before any
        /// lookup reads it; nothing writes to it afterwards, so concurrent lookups only ever read
        /// it.
        /// </summary>
        static GeneratedResolverGetFormatterHelper()
        {
            // Capacity 122 matches the number of entries, keys 0 through 121, so filling the
            // dictionary needs no resizing. The collection initializer calls Add, so listing the
            // same Type twice would throw ArgumentException from this static constructor and make
            // the helper unusable. Matching is on the exact Type: List<App.Inventory.Rod> is
            // listed as key 4, but App.MasterEnum.Rod[] is not, so a request for Rod[] gets null.
            // A new entry needs both a row here and a case with the same key below.
            lookup = new global::System.Collections.Generic.Dictionary<Type, int>(122)
            {
                {typeof(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort[]), 0 },
                {typeof(global::System.Collections.Generic.Dictionary<int, int>), 1 },
                {typeof(global::App.MasterEnum.Accessory[]), 2 },
                {typeof(global::App.MasterEnum.RodEffect[]), 3 },
                {typeof(global::System.Collections.Generic.List<global::App.Inventory.Rod>), 4 },
                {typeof(global::System.Collections.Generic.Dictionary<int, global::App.Inventory.Item>), 5 },
                {typeof(global::System.Collections.Generic.List<global::App.MapData>), 6 },
                {typeof(global::System.Collections.Generic.Dictionary<int, global::App.MasterEnum.ContractItem>), 7 },
                {typeof(global::System.Collections.Generic.List<global::App.ShopOpenData.OpenProduct>), 8 },
                {typeof(global::System.Collections.Generic.List<global::App.DPShopOpenData.OpenProduct>), 9 },
                {typeof(global::System.Collections.Generic.Dictionary<int, global::App.AchievementData.Progress>), 10 },
                {typeof(global::App.DragonData.AbilityData[]), 11 },
                {typeof(global::System.Collections.Generic.List<global::App.AlbumData.DragonInfo>), 12 },
                {typeof(global::System.Collections.Generic.HashSet<int>), 13 },
                {typeof(global::System.Collections.Generic.Dictionary<int, global::App.PvPMember.DragonInfo>), 14 },
                {typeof(global::System.Collections.Generic.Dictionary<int, bool>), 15 },
                {typeof(global::App.MasterEnum.Ability[]), 16 },
                {typeof(global::App.MasterEnum.Special[]), 17 },
                {typeof(global::App.MasterEnum.Item[]), 18 },
                {typeof(global::App.ADVData.Balloon[]), 19 },
                {typeof(global::App.ADVData.Destination[]), 20 },
                {typeof(global::System.Collections.Generic.Dictionary<int, global::App.ADVOpenData.Status>), 21 },
                {typeof(global::System.Collections.Generic.List<global::App.AreanaData.Battle>), 22 },
                {typeof(global::App.AreanaData.Rank[]), 23 },
                {typeof(global::System.Collections.Generic.List<global::App.ChampionshipData.Battle>), 24 },
                {typeof(global::System.Collections.Generic.Dictionary<int, global::App.ChampionshipData.Category>), 25 },
                {typeof(global::System.Collections.Generic.List<global::App.ExAreanaData.Battle>), 26 },
                {typeof(global::App.ExAreanaData.Rank[]), 27 },
                {typeof(global::App.MasterEnum.ADVRareCave[]), 28 },
                {typeof(global::System.Collections.Generic.List<global::App.EventData.OpenEvent>), 29 },
                {typeof(global::System.Collections.Generic.List<global::App.EventData.HappenEvent>), 30 },
                {typeof(global::System.Collections.Generic.List<global::App.EventData.LuckyEvent>), 31 },
                {typeof(global::System.Collections.Generic.List<global::App.EventData.DailyBattleEvent>), 32 },
                {typeof(global::System.Collections.Generic.List<global::App.MasterEnum.Event>), 33 },
                {typeof(global::System.Collections.Generic.Dictionary<int, global::App.GameData.EachRaceData>), 34 },
                {typeof(global::System.Collections.Generic.List<global::App.MapHistoryData.Map>), 35 },
                {typeof(global::System.Collections.Generic.List<byte[]>), 36 },
                {typeof(global::App.MasterEnum.MapCategory), 37 },
                {typeof(global::App.MapLevel), 38 },
                {typeof(global::App.MapEarnReason), 39 },
                {typeof(global::App.Sex), 40 },
                {typeof(global::App.MasterEnum.Accessory), 41 },
                {typeof(global::App.MasterEnum.Rod), 42 },
                {typeof(global::App.MasterEnum.RodEffect), 43 },
                {typeof(global::App.MasterEnum.Item), 44 },
                {typeof(global::App.MasterEnum.ContractItem), 45 },
                {typeof(global::App.MasterEnum.DragonRace), 46 },
                {typeof(global::App.MasterEnum.DragonPersonality), 47 },
                {typeof(global::App.ADVData.DestStatus), 48 },
                {typeof(global::App.MasterEnum.ADV), 49 },
                {typeof(global::App.ADVResult.CaveBattleResult), 50 },
                {typeof(global::App.MasterEnum.Ability), 51 },
                {typeof(global::App.MasterEnum.Special), 52 },
                {typeof(global::App.ADVOpenData.Status), 53 },
                {typeof(global::App.MasterEnum.Areana), 54 },
                {typeof(global::App.MasterEnum.ChampionShip), 55 },
                {typeof(global::App.MasterEnum.ExAreana), 56 },
                {typeof(global::App.MasterEnum.ADVRareCave), 57 },
                {typeof(global::App.MasterEnum.Event), 58 },
                {typeof(global::App.MasterEnum.Episode), 59 },
                {typeof(global::App.StoryProgress), 60 },
                {typeof(global::App.AreanaRank), 61 },
                {typeof(global::App.Language), 62 },
                {typeof(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort), 63 },
                {typeof(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredBool), 64 },
                {typeof(global::App.MapData), 65 },
                {typeof(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt), 66 },
                {typeof(global::App.BreederData), 67 },
                {typeof(global::App.Inventory.Rod), 68 },
                {typeof(global::App.Inventory.Item), 69 },
                {typeof(global::App.Inventory.MapFixedFIFO), 70 },
                {typeof(global::App.Inventory), 71 },
                {typeof(global::App.ShopOpenData.OpenProduct), 72 },
                {typeof(global::App.ShopOpenData), 73 },
                {typeof(global::App.DPShopOpenData.OpenProduct), 74 },
                {typeof(global::App.DPShopOpenData), 75 },
                {typeof(global::App.AchievementData.Progress), 76 },
                {typeof(global::App.AchievementData), 77 },
                {typeof(global::App.DragonData.BattleResult), 78 },
                {typeof(global::App.DragonData.AbilityData), 79 },
                {typeof(global::App.DragonData.Specials), 80 },
                {typeof(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte), 81 },
                {typeof(global::App.DragonData), 82 },
                {typeof(global::App.AlbumData.DragonInfo), 83 },
                {typeof(global::App.AlbumData), 84 },
                {typeof(global::App.PvPMember.DragonInfo), 85 },
                {typeof(global::App.PvPMember), 86 },
                {typeof(global::App.RecordData), 87 },
                {typeof(global::App.MedalData), 88 },
                {typeof(global::App.SystemFlagData), 89 },
                {typeof(global::App.FoodConsumeData), 90 },
                {typeof(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredLong), 91 },
                {typeof(global::App.GameClock), 92 },
                {typeof(global::App.TimeTreasureBoxData), 93 },
                {typeof(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredString), 94 },
                {typeof(global::App.DataBackupInfo), 95 },
                {typeof(global::App.ADVResult), 96 },
                {typeof(global::App.ADVData.Balloon), 97 },
                {typeof(global::App.ADVData.Destination), 98 },
                {typeof(global::App.ADVData), 99 },
                {typeof(global::App.ADVOpenData), 100 },
                {typeof(global::App.AreanaData.Battle), 101 },
                {typeof(global::App.AreanaData.Rank), 102 },
                {typeof(global::App.AreanaData), 103 },
                {typeof(global::App.ChampionshipData.Battle), 104 },
                {typeof(global::App.ChampionshipData.Category), 105 },
                {typeof(global::App.ChampionshipData), 106 },
                {typeof(global::App.ExAreanaData.Battle), 107 },
                {typeof(global::App.ExAreanaData.Rank), 108 },
                {typeof(global::App.ExAreanaData), 109 },
                {typeof(global::App.EventData.OpenEvent), 110 },
                {typeof(global::App.EventData.HappenEvent), 111 },
                {typeof(global::App.EventData.LuckyEvent), 112 },
                {typeof(global::App.EventData.RodSmithEvent), 113 },
                {typeof(global::App.EventData.DailyBattleEvent), 114 },
                {typeof(global::App.EventData), 115 },
                {typeof(global::App.GameData.EachRaceData), 116 },
                {typeof(global::App.GameData), 117 },
                {typeof(global::App.MapHistoryData.Map), 118 },
                {typeof(global::App.MapHistoryData), 119 },
                {typeof(global::App.PurchaseData), 120 },
                {typeof(global::App.LanguageData), 121 },
            };
        }

        /// <summary>
        /// Builds a new formatter object every time it is called; FormatterCache&lt;T&gt; calls it
        /// once per T, so each supported type ends up with one shared formatter. The result is
        /// object because the switch mixes formatters for unrelated types.
        /// </summary>
        internal static object GetFormatter(Type t)
        {
            int key;
            // A Type that is not in lookup ends here with null, before the switch is reached.
            if (!lookup.TryGetValue(t, out key)) return null;

            // Cases follow the lookup order: 0 to 36 are arrays, lists, dictionaries and one hash
            // set, and 37 onward give one formatter per non-collection type.
            switch (key)
            {
                // Collection formatters come from the library and only handle the container; for
                // elements they ask the resolver passed into their Serialize and Deserialize
                // calls. Traced with this resolver passed in: List<App.Inventory.Rod> gives key 4
                // and ListFormatter<App.Inventory.Rod>, and each element then asks for
                // App.Inventory.Rod, key 68, which builds Inventory_RodFormatter.
                case 0: return new MessagePack.Formatters.ArrayFormatter<CodeStage.AntiCheat.ObscuredTypes.ObscuredShort>();
                // Neither int has an entry in lookup, so when this formatter asks for int it has
                // to get it from a resolver other than this one; the same holds for bool in key 15
                // and byte[] in key 36.
                case 1: return new MessagePack.Formatters.DictionaryFormatter<int, int>();
                // Only six MasterEnum types have array entries: Accessory, RodEffect, Ability,
                // Special, Item and ADVRareCave; arrays of other enums, such as Rod, get null.
                case 2: return new MessagePack.Formatters.ArrayFormatter<global::App.MasterEnum.Accessory>();
                case 3: return new MessagePack.Formatters.ArrayFormatter<global::App.MasterEnum.RodEffect>();
                case 4: return new MessagePack.Formatters.ListFormatter<global::App.Inventory.Rod>();
                case 5: return new MessagePack.Formatters.DictionaryFormatter<int, global::App.Inventory.Item>();
                case 6: return new MessagePack.Formatters.ListFormatter<global::App.MapData>();
                case 7: return new MessagePack.Formatters.DictionaryFormatter<int, global::App.MasterEnum.ContractItem>();
                case 8: return new MessagePack.Formatters.ListFormatter<global::App.ShopOpenData.OpenProduct>();
                case 9: return new MessagePack.Formatters.ListFormatter<global::App.DPShopOpenData.OpenProduct>();
                case 10: return new MessagePack.Formatters.DictionaryFormatter<int, global::App.AchievementData.Progress>();
                case 11: return new MessagePack.Formatters.ArrayFormatter<global::App.DragonData.AbilityData>();
                case 12: return new MessagePack.Formatters.ListFormatter<global::App.AlbumData.DragonInfo>();
                // HashSet<int> is the only set type mapped; a HashSet of any other element type
                // gets null.
                case 13: return new MessagePack.Formatters.HashSetFormatter<int>();
                case 14: return new MessagePack.Formatters.DictionaryFormatter<int, global::App.PvPMember.DragonInfo>();
                case 15: return new MessagePack.Formatters.DictionaryFormatter<int, bool>();
                case 16: return new MessagePack.Formatters.ArrayFormatter<global::App.MasterEnum.Ability>();
                case 17: return new MessagePack.Formatters.ArrayFormatter<global::App.MasterEnum.Special>();
                case 18: return new MessagePack.Formatters.ArrayFormatter<global::App.MasterEnum.Item>();
                case 19: return new MessagePack.Formatters.ArrayFormatter<global::App.ADVData.Balloon>();
                // Elements of ADVData.Destination[] go to ADVData_DestinationFormatter at key 98
                // when this resolver is the one passed in.
                case 20: return new MessagePack.Formatters.ArrayFormatter<global::App.ADVData.Destination>();
                case 21: return new MessagePack.Formatters.DictionaryFormatter<int, global::App.ADVOpenData.Status>();
                case 22: return new MessagePack.Formatters.ListFormatter<global::App.AreanaData.Battle>();
                case 23: return new MessagePack.Formatters.ArrayFormatter<global::App.AreanaData.Rank>();
                case 24: return new MessagePack.Formatters.ListFormatter<global::App.ChampionshipData.Battle>();
                case 25: return new MessagePack.Formatters.DictionaryFormatter<int, global::App.ChampionshipData.Category>();
                case 26: return new MessagePack.Formatters.ListFormatter<global::App.ExAreanaData.Battle>();
                case 27: return new MessagePack.Formatters.ArrayFormatter<global::App.ExAreanaData.Rank>();
                case 28: return new MessagePack.Formatters.ArrayFormatter<global::App.MasterEnum.ADVRareCave>();
                case 29: return new MessagePack.Formatters.ListFormatter<global::App.EventData.OpenEvent>();
                case 30: return new MessagePack.Formatters.ListFormatter<global::App.EventData.HappenEvent>();
                case 31: return new MessagePack.Formatters.ListFormatter<global::App.EventData.LuckyEvent>();
                case 32: return new MessagePack.Formatters.ListFormatter<global::App.EventData.DailyBattleEvent>();
                // List<App.MasterEnum.Event> pairs with case 58, EventFormatter, which handles
                // each element when this resolver is the one passed in.
                case 33: return new MessagePack.Formatters.ListFormatter<global::App.MasterEnum.Event>();
                case 34: return new MessagePack.Formatters.DictionaryFormatter<int, global::App.GameData.EachRaceData>();
                case 35: return new MessagePack.Formatters.ListFormatter<global::App.MapHistoryData.Map>();
                case 36: return new MessagePack.Formatters.ListFormatter<byte[]>();
                // Cases from 37 on return one formatter per type, named after it. Traced:
                // App.MasterEnum.Rod is key 42 and gets RodFormatter, which writes a Rod as the
                // Int32 of its value; an Accessory[] (key 2) uses AccessoryFormatter (key 41) for
                // each element.
                case 37: return new MessagePack.Formatters.App.MasterEnum.MapCategoryFormatter();
                case 38: return new MessagePack.Formatters.App.MapLevelFormatter();
                case 39: return new MessagePack.Formatters.App.MapEarnReasonFormatter();
                case 40: return new MessagePack.Formatters.App.SexFormatter();
                case 41: return new MessagePack.Formatters.App.MasterEnum.AccessoryFormatter();
                case 42: return new MessagePack.Formatters.App.MasterEnum.RodFormatter();
                case 43: return new MessagePack.Formatters.App.MasterEnum.RodEffectFormatter();
                case 44: return new MessagePack.Formatters.App.MasterEnum.ItemFormatter();
                case 45: return new MessagePack.Formatters.App.MasterEnum.ContractItemFormatter();
                case 46: return new MessagePack.Formatters.App.MasterEnum.DragonRaceFormatter();
                case 47: return new MessagePack.Formatters.App.MasterEnum.DragonPersonalityFormatter();
                // Some nested types drop the outer name: App.ADVData.DestStatus gets
                // DestStatusFormatter here, App.ADVResult.CaveBattleResult gets
                // CaveBattleResultFormatter at 50, and App.ADVOpenData.Status gets StatusFormatter
                // at 53.
                case 48: return new MessagePack.Formatters.App.DestStatusFormatter();
                case 49: return new MessagePack.Formatters.App.MasterEnum.ADVFormatter();
                case 50: return new MessagePack.Formatters.App.CaveBattleResultFormatter();
                case 51: return new MessagePack.Formatters.App.MasterEnum.AbilityFormatter();
                case 52: return new MessagePack.Formatters.App.MasterEnum.SpecialFormatter();
                case 53: return new MessagePack.Formatters.App.StatusFormatter();
                case 54: return new MessagePack.Formatters.App.MasterEnum.AreanaFormatter();
                case 55: return new MessagePack.Formatters.App.MasterEnum.ChampionShipFormatter();
                case 56: return new MessagePack.Formatters.App.MasterEnum.ExAreanaFormatter();
                case 57: return new MessagePack.Formatters.App.MasterEnum.ADVRareCaveFormatter();
                case 58: return new MessagePack.Formatters.App.MasterEnum.EventFormatter();
                case 59: return new MessagePack.Formatters.App.MasterEnum.EpisodeFormatter();
                case 60: return new MessagePack.Formatters.App.StoryProgressFormatter();
                case 61: return new MessagePack.Formatters.App.AreanaRankFormatter();
                case 62: return new MessagePack.Formatters.App.LanguageFormatter();
                // Types from CodeStage.AntiCheat.ObscuredTypes get formatters in a namespace under
                // MessagePack.Formatters that mirrors their own; keys 63, 64, 66, 81, 91 and 94
                // are these.
                case 63: return new MessagePack.Formatters.CodeStage.AntiCheat.ObscuredTypes.ObscuredShortFormatter();
                case 64: return new MessagePack.Formatters.CodeStage.AntiCheat.ObscuredTypes.ObscuredBoolFormatter();
                case 65: return new MessagePack.Formatters.App.MapDataFormatter();
                case 66: return new MessagePack.Formatters.CodeStage.AntiCheat.ObscuredTypes.ObscuredIntFormatter();
                case 67: return new MessagePack.Formatters.App.BreederDataFormatter();
                // Other nested types keep the outer name joined by an underscore:
                // App.Inventory.Rod at key 68 becomes Inventory_RodFormatter, distinct from
                // InventoryFormatter at 71, which handles App.Inventory itself.
                case 68: return new MessagePack.Formatters.App.Inventory_RodFormatter();
                case 69: return new MessagePack.Formatters.App.Inventory_ItemFormatter();
                case 70: return new MessagePack.Formatters.App.Inventory_MapFixedFIFOFormatter();
                case 71: return new MessagePack.Formatters.App.InventoryFormatter();
                // ShopOpenData and DPShopOpenData each have their own nested OpenProduct, at keys
                // 72 and 74, with separate formatters despite the shared inner name.
                case 72: return new MessagePack.Formatters.App.ShopOpenData_OpenProductFormatter();
                case 73: return new MessagePack.Formatters.App.ShopOpenDataFormatter();
                case 74: return new MessagePack.Formatters.App.DPShopOpenData_OpenProductFormatter();
                case 75: return new MessagePack.Formatters.App.DPShopOpenDataFormatter();
                case 76: return new MessagePack.Formatters.App.AchievementData_ProgressFormatter();
                case 77: return new MessagePack.Formatters.App.AchievementDataFormatter();
                case 78: return new MessagePack.Formatters.App.DragonData_BattleResultFormatter();
                case 79: return new MessagePack.Formatters.App.DragonData_AbilityDataFormatter();
                case 80: return new MessagePack.Formatters.App.DragonData_SpecialsFormatter();
                case 81: return new MessagePack.Formatters.CodeStage.AntiCheat.ObscuredTypes.ObscuredSByteFormatter();
                case 82: return new MessagePack.Formatters.App.DragonDataFormatter();
                case 83: return new MessagePack.Formatters.App.AlbumData_DragonInfoFormatter();
                case 84: return new MessagePack.Formatters.App.AlbumDataFormatter();
                case 85: return new MessagePack.Formatters.App.PvPMember_DragonInfoFormatter();
                case 86: return new MessagePack.Formatters.App.PvPMemberFormatter();
                case 87: return new MessagePack.Formatters.App.RecordDataFormatter();
                case 88: return new MessagePack.Formatters.App.MedalDataFormatter();
                case 89: return new MessagePack.Formatters.App.SystemFlagDataFormatter();
                case 90: return new MessagePack.Formatters.App.FoodConsumeDataFormatter();
                case 91: return new MessagePack.Formatters.CodeStage.AntiCheat.ObscuredTypes.ObscuredLongFormatter();
                case 92: return new MessagePack.Formatters.App.GameClockFormatter();
                case 93: return new MessagePack.Formatters.App.TimeTreasureBoxDataFormatter();
                case 94: return new MessagePack.Formatters.CodeStage.AntiCheat.ObscuredTypes.ObscuredStringFormatter();
                case 95: return new MessagePack.Formatters.App.DataBackupInfoFormatter();
                case 96: return new MessagePack.Formatters.App.ADVResultFormatter();
                case 97: return new MessagePack.Formatters.App.ADVData_BalloonFormatter();
                case 98: return new MessagePack.Formatters.App.ADVData_DestinationFormatter();
                case 99: return new MessagePack.Formatters.App.ADVDataFormatter();
                case 100: return new MessagePack.Formatters.App.ADVOpenDataFormatter();
                case 101: return new MessagePack.Formatters.App.AreanaData_BattleFormatter();
                case 102: return new MessagePack.Formatters.App.AreanaData_RankFormatter();
                case 103: return new MessagePack.Formatters.App.AreanaDataFormatter();
                case 104: return new MessagePack.Formatters.App.ChampionshipData_BattleFormatter();
                case 105: return new MessagePack.Formatters.App.ChampionshipData_CategoryFormatter();
                case 106: return new MessagePack.Formatters.App.ChampionshipDataFormatter();
                case 107: return new MessagePack.Formatters.App.ExAreanaData_BattleFormatter();
                case 108: return new MessagePack.Formatters.App.ExAreanaData_RankFormatter();
                case 109: return new MessagePack.Formatters.App.ExAreanaDataFormatter();
                case 110: return new MessagePack.Formatters.App.EventData_OpenEventFormatter();
                case 111: return new MessagePack.Formatters.App.EventData_HappenEventFormatter();
                case 112: return new MessagePack.Formatters.App.EventData_LuckyEventFormatter();
                // App.EventData.RodSmithEvent has a formatter, but unlike OpenEvent, HappenEvent,
                // LuckyEvent and DailyBattleEvent it has no List entry among keys 29 to 32, so
                // List<RodSmithEvent> gets null here.
                case 113: return new MessagePack.Formatters.App.EventData_RodSmithEventFormatter();
                case 114: return new MessagePack.Formatters.App.EventData_DailyBattleEventFormatter();
                case 115: return new MessagePack.Formatters.App.EventDataFormatter();
                // This formatter also serves the values of Dictionary<int,
                // App.GameData.EachRaceData> at key 34 when this resolver is the one passed in.
                case 116: return new MessagePack.Formatters.App.GameData_EachRaceDataFormatter();
                case 117: return new MessagePack.Formatters.App.GameDataFormatter();
                case 118: return new MessagePack.Formatters.App.MapHistoryData_MapFormatter();
                case 119: return new MessagePack.Formatters.App.MapHistoryDataFormatter();
                case 120: return new MessagePack.Formatters.App.PurchaseDataFormatter();
                case 121: return new MessagePack.Formatters.App.LanguageDataFormatter();
                // Reached only if lookup holds a key with no case here; every key from 0 to 121
                // has a case, so in practice null comes from the TryGetValue check instead.
                default: return null;
            }
        }
    }
}

#endregion
#pragma warning restore 168, 219, 414, 618, 660, 661
