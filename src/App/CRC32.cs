/*
 * Table-driven CRC-32: the 256-entry table is built once, then each byte takes one lookup,
 * starting from all ones and inverting at the end. An empty array gives 0.
 */
namespace App
{
	/// <summary>
	/// CRC-32 (IEEE 802.3, reflected polynomial 0xEDB88320)
	/// </summary>
	public static class CRC32
	{
		private static readonly uint[] _table = MakeTable();

		private static uint[] MakeTable()
		{
			var table = new uint[256];
			for (uint i = 0; i < 256; ++i)
			{
				uint c = i;
				for (int k = 0; k < 8; ++k)
				{
					c = ((c & 1) != 0) ? (0xEDB88320u ^ (c >> 1)) : (c >> 1);
				}
				table[i] = c;
			}
			return table;
		}

		public static uint Calc(byte[] bytes)
		{
			uint crc = 0xFFFFFFFFu;
			for (int i = 0; i < bytes.Length; ++i)
			{
				crc = _table[(crc ^ bytes[i]) & 0xFF] ^ (crc >> 8);
			}
			return crc ^ 0xFFFFFFFFu;
		}
	}
}
