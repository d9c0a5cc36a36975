// Stand-in for MessagePack.Unity.Vector2Formatter (MessagePack for C#, Unity extension): [x, y].
using MessagePack.Formatters;
using UnityEngine;

namespace MessagePack.Unity
{
	public sealed class Vector2Formatter : IMessagePackFormatter<Vector2>
	{
		public int Serialize(ref byte[] bytes, int offset, Vector2 value, IFormatterResolver formatterResolver)
		{
			var startOffset = offset;
			offset += MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 2);
			offset += MessagePackBinary.WriteSingle(ref bytes, offset, value.x);
			offset += MessagePackBinary.WriteSingle(ref bytes, offset, value.y);
			return offset - startOffset;
		}

		public Vector2 Deserialize(byte[] bytes, int offset, IFormatterResolver formatterResolver, out int readSize)
		{
			var startOffset = offset;
			var length = MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
			offset += readSize;
			var values = new float[2];
			for (int i = 0; i < length; i++)
			{
				if (i < values.Length)
				{
					values[i] = MessagePackBinary.ReadSingle(bytes, offset, out readSize);
				}
				else
				{
					readSize = MessagePackBinary.ReadNextBlock(bytes, offset);
				}
				offset += readSize;
			}
			readSize = offset - startOffset;
			return new Vector2(values[0], values[1]);
		}
	}
}
