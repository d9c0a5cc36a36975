/*
 * Reports whether a string is null or made only of whitespace characters.
 */
namespace App
{
	public static class StringExtension
	{
		/// <summary>
		/// null、空文字、または空白文字だけなら true
		/// </summary>
		public static bool IsNullOrWhiteSpace(string value)
		{
			if (value == null)
			{
				return true;
			}
			for (int i = 0; i < value.Length; ++i)
			{
				if (!char.IsWhiteSpace(value[i]))
				{
					return false;
				}
			}
			// Also reached for the empty string, since the loop never runs.
			return true;
		}
	}
}
