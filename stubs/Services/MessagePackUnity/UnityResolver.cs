// Stand-in for MessagePack.Unity.UnityResolver (MessagePack for C#, Unity extension): formatters for Unity structs.
using System;
using System.Collections.Generic;
using MessagePack.Formatters;
using UnityEngine;

namespace MessagePack.Unity
{
	public class UnityResolver : IFormatterResolver
	{
		public static readonly IFormatterResolver Instance = new UnityResolver();

		private static readonly Dictionary<Type, object> _formatters = new Dictionary<Type, object>
		{
			{ typeof(Vector2), new Vector2Formatter() },
			{ typeof(Vector3), new Vector3Formatter() },
			{ typeof(Color), new ColorFormatter() },
		};

		private UnityResolver()
		{
		}

		public IMessagePackFormatter<T> GetFormatter<T>()
		{
			return FormatterCache<T>.formatter;
		}

		private static class FormatterCache<T>
		{
			public static readonly IMessagePackFormatter<T> formatter;

			static FormatterCache()
			{
				object f;
				if (_formatters.TryGetValue(typeof(T), out f))
				{
					formatter = (IMessagePackFormatter<T>)f;
				}
			}
		}
	}
}
