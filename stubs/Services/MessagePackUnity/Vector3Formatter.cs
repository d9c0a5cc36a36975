// Stand-in for MessagePack.Unity.Vector3Formatter (MessagePack for C#, Unity extension): [x, y, z].
using MessagePack.Formatters;
using UnityEngine;

namespace MessagePack.Unity
{
	public sealed class Vector3Formatter : IMessagePackFormatter<Vector3>
	{
		public int Serialize(ref byte[] bytes, int offset, Vector3 value, IFormatterResolver formatterResolver)
		{
			var startOffset = offset;
			offset += MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 3);
			offset += MessagePackBinary.WriteSingle(ref bytes, offset, value.x);
			offset += MessagePackBinary.WriteSingle(ref bytes, offset, value.y);
			offset += MessagePackBinary.WriteSingle(ref bytes, offset, value.z);
			return offset - startOffset;
		}

		public Vector3 Deserialize(byte[] bytes, int offset, IFormatterResolver formatterResolver, out int readSize)
		{
			var startOffset = offset;
			var length = MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
			offset += readSize;
			var values = new float[3];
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
			return new Vector3(values[0], values[1], values[2]);
		}
	}
}
