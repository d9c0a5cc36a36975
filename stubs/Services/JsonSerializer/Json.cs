// Stand-in for GameDevWare.Serialization.Json (Json + MessagePack Serializer for Unity): writes an object's public
// instance fields and read-write properties (not those marked [IgnoreDataMember]) through LitJson's JsonWriter;
// obscured values as their plain values, enums by name, an object met again inside itself as null.
// Type information is never written.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using CodeStage.AntiCheat.ObscuredTypes;
using LitJson;

namespace GameDevWare.Serialization
{
	public static class Json
	{
		private class SameObject : IEqualityComparer<object>
		{
			public new bool Equals(object a, object b)
			{
				return ReferenceEquals(a, b);
			}

			public int GetHashCode(object obj)
			{
				return RuntimeHelpers.GetHashCode(obj);
			}
		}

		/// <summary>
		/// The options argument is never read, whereas the library's serializer acts on the options
		/// it is given.
		/// </summary>
		public static string SerializeToString(object value, SerializationOptions options)
		{
			var writer = new JsonWriter();
			Write(writer, value, new HashSet<object>(new SameObject()));
			return writer.ToString();
		}

		private static void Write(JsonWriter writer, object value, HashSet<object> open)
		{
			if (value == null)
			{
				writer.Write(null);
				return;
			}
			var type = value.GetType();
			if (value is string || value is char || value is Enum || value is DateTime || value is ObscuredString)
			{
				writer.Write(value.ToString());
			}
			else if (value is bool)
			{
				writer.Write((bool)value);
			}
			else if (value is ObscuredBool)
			{
				writer.Write(((ObscuredBool)value).GetDecrypted());
			}
			else if (value is float || value is double || value is decimal)
			{
				writer.Write(Convert.ToDouble(value));
			}
			else if (type.IsPrimitive)
			{
				writer.Write(Convert.ToInt64(value));
			}
			else if (value is ObscuredInt)
			{
				writer.Write(((ObscuredInt)value).GetDecrypted());
			}
			else if (value is ObscuredLong)
			{
				writer.Write(((ObscuredLong)value).GetDecrypted());
			}
			else if (value is ObscuredShort)
			{
				writer.Write(((ObscuredShort)value).GetDecrypted());
			}
			else if (value is ObscuredSByte)
			{
				writer.Write(((ObscuredSByte)value).GetDecrypted());
			}
			else if (value is byte[])
			{
				writer.Write(Convert.ToBase64String((byte[])value));
			}
			else if (!type.IsValueType && !open.Add(value))
			{
				writer.Write(null);
			}
			else
			{
				WriteComposite(writer, value, type, open);
				open.Remove(value);
			}
		}

		private static void WriteComposite(JsonWriter writer, object value, Type type, HashSet<object> open)
		{
			if (value is IDictionary)
			{
				writer.WriteObjectStart();
				foreach (DictionaryEntry entry in (IDictionary)value)
				{
					writer.WritePropertyName(entry.Key.ToString());
					Write(writer, entry.Value, open);
				}
				writer.WriteObjectEnd();
				return;
			}
			if (value is IEnumerable)
			{
				writer.WriteArrayStart();
				foreach (var item in (IEnumerable)value)
				{
					Write(writer, item, open);
				}
				writer.WriteArrayEnd();
				return;
			}
			writer.WriteObjectStart();
			foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!field.IsDefined(typeof(IgnoreDataMemberAttribute), true))
				{
					writer.WritePropertyName(field.Name);
					Write(writer, field.GetValue(value), open);
				}
			}
			foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0 && !property.IsDefined(typeof(IgnoreDataMemberAttribute), true))
				{
					writer.WritePropertyName(property.Name);
					Write(writer, property.GetValue(value, null), open);
				}
			}
			writer.WriteObjectEnd();
		}
	}
}
