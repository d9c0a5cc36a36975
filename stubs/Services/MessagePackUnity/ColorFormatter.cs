// Stand-in for MessagePack.Unity.ColorFormatter (MessagePack for C#, Unity extension): [r, g, b, a].
using MessagePack.Formatters;
using UnityEngine;

namespace MessagePack.Unity
{
	public sealed class ColorFormatter : IMessagePackFormatter<Color>
	{
		public int Serialize(ref byte[] bytes, int offset, Color value, IFormatterResolver formatterResolver)
		{
			var startOffset = offset;
			offset += MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 4);
			offset += MessagePackBinary.WriteSingle(ref bytes, offset, value.r);
			offset += MessagePackBinary.WriteSingle(ref bytes, offset, value.g);
			offset += MessagePackBinary.WriteSingle(ref bytes, offset, value.b);
			offset += MessagePackBinary.WriteSingle(ref bytes, offset, value.a);
			return offset - startOffset;
		}

		public Color Deserialize(byte[] bytes, int offset, IFormatterResolver formatterResolver, out int readSize)
		{
			var startOffset = offset;
			var length = MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
			offset += readSize;
			var values = new float[4];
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
			return new Color(values[0], values[1], values[2], values[3]);
		}
	}
}
