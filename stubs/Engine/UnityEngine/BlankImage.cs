// Part of the engine stand-in: the bytes of a blank (transparent) PNG image, for textures that are encoded.
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
	internal static class BlankImage
	{
		internal static byte[] Png(int width, int height)
		{
			width = System.Math.Max(1, width);
			height = System.Math.Max(1, height);
			byte[] raw = new byte[(width * 4 + 1) * height];
			MemoryStream deflated = new MemoryStream();
			using (DeflateStream z = new DeflateStream(deflated, CompressionLevel.Fastest, true))
			{
				z.Write(raw, 0, raw.Length);
			}
			MemoryStream idat = new MemoryStream();
			idat.WriteByte(0x78);
			idat.WriteByte(0x9C);
			deflated.WriteTo(idat);
			WriteInt(idat, Adler32(raw));
			MemoryStream png = new MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
			MemoryStream header = new MemoryStream();
			WriteInt(header, (uint)width);
			WriteInt(header, (uint)height);
			header.Write(new byte[] { 8, 6, 0, 0, 0 }, 0, 5);
			Chunk(png, "IHDR", header.ToArray());
			Chunk(png, "IDAT", idat.ToArray());
			Chunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		static void Chunk(Stream s, string type, byte[] data)
		{
			WriteInt(s, (uint)data.Length);
			byte[] t = Encoding.ASCII.GetBytes(type);
			s.Write(t, 0, 4);
			s.Write(data, 0, data.Length);
			uint crc = 0xFFFFFFFF;
			crc = Crc(crc, t);
			crc = Crc(crc, data);
			WriteInt(s, crc ^ 0xFFFFFFFF);
		}

		static uint Crc(uint crc, byte[] data)
		{
			foreach (byte b in data)
			{
				crc ^= b;
				for (int k = 0; k < 8; k++)
				{
					crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
				}
			}
			return crc;
		}

		static uint Adler32(byte[] data)
		{
			uint a = 1, b = 0;
			foreach (byte d in data)
			{
				a = (a + d) % 65521;
				b = (b + a) % 65521;
			}
			return (b << 16) | a;
		}

		static void WriteInt(Stream s, uint v)
		{
			s.WriteByte((byte)(v >> 24));
			s.WriteByte((byte)(v >> 16));
			s.WriteByte((byte)(v >> 8));
			s.WriteByte((byte)v);
		}
	}
}
