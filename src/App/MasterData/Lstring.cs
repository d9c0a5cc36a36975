namespace App.MasterData
{
	/// <summary>
	/// A master data text in every language; it reads as the text of the language last set by
	/// ChangeLanguage (JP until then).
	/// </summary>
	public class Lstring
	{
		private readonly string[] _texts;
		private Language _language;

		public Lstring(string ja, string cn)
		{
			_texts = new string[] { ja, cn };
		}

		public void ChangeLanguage(Language lang)
		{
			_language = lang;
		}

		public override string ToString()
		{
			return _texts[(int)_language];
		}

		public static implicit operator string(Lstring This)
		{
			return This == null ? null : This.ToString();
		}
	}
}
