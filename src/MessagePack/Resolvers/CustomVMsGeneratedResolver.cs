/*
 * Supplies a formatter for one type only, an array of ExAreana, and null for every other type.
 * GetFormatter returns a per-type static field whose initializer asks the helper once. The helper
 * maps the type to an index and builds the library's ArrayFormatter for that index.
 */
#pragma warning disable 219
#pragma warning disable 168

namespace MessagePack.Resolvers
{
    using System;
    using MessagePack;

    public class CustomVMsResolver : global::MessagePack.IFormatterResolver
    {
        public global::MessagePack.Formatters.IMessagePackFormatter<T> GetFormatter<T>()
        {
            return FormatterCache<T>.formatter;
        }

        /// <summary>
        /// The type initializer runs once for each closed T. The first request for a type therefore
        /// does the lookup, and later calls just read the cached field.
        /// </summary>
        static class FormatterCache<T>
        {
            public static readonly global::MessagePack.Formatters.IMessagePackFormatter<T> formatter;

            static FormatterCache()
            {
                var f = CustomVMsResolverGetFormatterHelper.GetFormatter(typeof(T));
                // When the helper returns null, formatter stays null, which is this resolver's way
                // of saying it does not handle T.
                if (f != null)
                {
                    formatter = (global::MessagePack.Formatters.IMessagePackFormatter<T>)f;
                }
            }
        }
    }

    internal static class CustomVMsResolverGetFormatterHelper
    {
        static readonly global::System.Collections.Generic.Dictionary<Type, int> lookup;

        static CustomVMsResolverGetFormatterHelper()
        {
            // Each key here must have a matching case in GetFormatter's switch.
            lookup = new global::System.Collections.Generic.Dictionary<Type, int>(1)
            {
                {typeof(global::App.MasterEnum.ExAreana[]), 0 },
            };
        }

        internal static object GetFormatter(Type t)
        {
            int key;
            if (!lookup.TryGetValue(t, out key)) return null;

            switch (key)
            {
                case 0: return new global::MessagePack.Formatters.ArrayFormatter<global::App.MasterEnum.ExAreana>();
                default: return null;
            }
        }
    }
}

#pragma warning restore 168
#pragma warning restore 219
