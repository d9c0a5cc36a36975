/*
 * Returns the formatters from the enum and Obscured formatter file for their exact types, and null
 * for any other type. GetFormatter reads a static field in FormatterCache<T>, whose type
 * initializer asks the helper once for each T and keeps the result. The helper maps the type to an
 * index through a dictionary, then builds the matching formatter in a switch. Adding a type means
 * adding both a dictionary entry and a case with the same index.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Resolvers
{
    using System;
    using MessagePack;

    /// <summary>
    /// Each closed FormatterCache&lt;T&gt; holds either one formatter instance or null.
    /// </summary>
    public class MessagePackResolver : global::MessagePack.IFormatterResolver
    {
        public global::MessagePack.Formatters.IMessagePackFormatter<T> GetFormatter<T>()
        {
            return FormatterCache<T>.formatter;
        }

        static class FormatterCache<T>
        {
            /// <summary>
            /// This field stays null for types outside the lookup, so callers receive null instead
            /// of an exception.
            /// </summary>
            public static readonly global::MessagePack.Formatters.IMessagePackFormatter<T> formatter;

            static FormatterCache()
            {
                // Runs once for each T, so each formatter class is instantiated at most once
                // through this resolver.
                var f = MessagePackResolverGetFormatterHelper.GetFormatter(typeof(T));
                if (f != null)
                {
                    formatter = (global::MessagePack.Formatters.IMessagePackFormatter<T>)f;
                }
            }
        }
    }

    internal static class MessagePackResolverGetFormatterHelper
    {
        /// <summary>
        /// Keys are exact types only: a nullable enum or an array of one of these types is not
        /// listed, so it gets null here.
        /// </summary>
        static readonly global::System.Collections.Generic.Dictionary<Type, int> lookup;

        static MessagePackResolverGetFormatterHelper()
        {
            // The capacity argument only presizes the dictionary. The table holds the nineteen
            // entries listed below, indexed 0 through 18.
            lookup = new global::System.Collections.Generic.Dictionary<Type, int>(181)
            {
                {typeof(global::App.MasterEnum.ExAreana), 0 },
                {typeof(global::App.MasterEnum.ADVRareCave), 1 },
                {typeof(global::App.MasterEnum.Event), 2 },
                {typeof(global::App.MasterEnum.Episode), 3 },
                {typeof(global::App.MapLevel), 4 },
                {typeof(global::App.MapEarnReason), 5 },
                {typeof(global::App.Sex), 6 },
                {typeof(global::App.ADVData.DestStatus), 7 },
                {typeof(global::App.ADVResult.CaveBattleResult), 8 },
                {typeof(global::App.ADVOpenData.Status), 9 },
                {typeof(global::App.StoryProgress), 10 },
                {typeof(global::App.AreanaRank), 11 },
                {typeof(global::App.Language), 12 },
                {typeof(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredShort), 13 },
                {typeof(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredBool), 14 },
                {typeof(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredInt), 15 },
                {typeof(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte), 16 },
                {typeof(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredLong), 17 },
                {typeof(global::CodeStage.AntiCheat.ObscuredTypes.ObscuredString), 18 },
            };
        }

        /// <summary>
        /// Matching is a direct type lookup, so a type derived from a listed one, or a listed type
        /// wrapped in another type, is not matched.
        /// </summary>
        internal static object GetFormatter(Type t)
        {
            int key;
            // Types that are not listed return null before the switch runs.
            if (!lookup.TryGetValue(t, out key)) return null;

            // Each index must construct the formatter for the type that the dictionary maps to it.
            // A mismatch would make the cast in FormatterCache throw when T is first used.
            switch (key)
            {
                case 0: return new MessagePack.Formatters.App.MasterEnum.ExAreanaFormatter();
                case 1: return new MessagePack.Formatters.App.MasterEnum.ADVRareCaveFormatter();
                case 2: return new MessagePack.Formatters.App.MasterEnum.EventFormatter();
                case 3: return new MessagePack.Formatters.App.MasterEnum.EpisodeFormatter();
                case 4: return new MessagePack.Formatters.App.MapLevelFormatter();
                case 5: return new MessagePack.Formatters.App.MapEarnReasonFormatter();
                case 6: return new MessagePack.Formatters.App.SexFormatter();
                case 7: return new MessagePack.Formatters.App.DestStatusFormatter();
                case 8: return new MessagePack.Formatters.App.CaveBattleResultFormatter();
                case 9: return new MessagePack.Formatters.App.StatusFormatter();
                case 10: return new MessagePack.Formatters.App.StoryProgressFormatter();
                case 11: return new MessagePack.Formatters.App.AreanaRankFormatter();
                case 12: return new MessagePack.Formatters.App.LanguageFormatter();
                // Indices 13 through 18 build the Obscured formatters. Index 16 is the map-based
                // ObscuredSByte formatter, and the rest use positional arrays.
                case 13: return new MessagePack.Formatters.CodeStage.AntiCheat.ObscuredTypes.ObscuredShortFormatter();
                case 14: return new MessagePack.Formatters.CodeStage.AntiCheat.ObscuredTypes.ObscuredBoolFormatter();
                case 15: return new MessagePack.Formatters.CodeStage.AntiCheat.ObscuredTypes.ObscuredIntFormatter();
                case 16: return new MessagePack.Formatters.CodeStage.AntiCheat.ObscuredTypes.ObscuredSByteFormatter();
                case 17: return new MessagePack.Formatters.CodeStage.AntiCheat.ObscuredTypes.ObscuredLongFormatter();
                case 18: return new MessagePack.Formatters.CodeStage.AntiCheat.ObscuredTypes.ObscuredStringFormatter();
                // Reached only if the dictionary gains an index that has no case here.
                default: return null;
            }
        }
    }
}

#pragma warning restore 168
#pragma warning restore 219
