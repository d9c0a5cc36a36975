// Stand-in for UnityEngine.WWW and WWWForm (engine): there is no network, so every request ends at once with an error.
using System.Collections.Generic;

namespace UnityEngine
{
	public class WWW : CustomYieldInstruction, System.IDisposable
	{
		public WWW(string url)
		{
			this.url = url;
		}

		public WWW(string url, WWWForm form) : this(url)
		{
		}

		public string url { get; }
		public bool isDone { get { return true; } }
		public string error { get { return "Cannot connect to destination host"; } }
		public string text { get { return ""; } }
		public byte[] bytes { get { return new byte[0]; } }
		public override bool keepWaiting { get { return false; } }

		public void Dispose()
		{
		}
	}

	public class WWWForm
	{
		readonly Dictionary<string, string> _fields = new Dictionary<string, string>();

		public void AddField(string fieldName, string value)
		{
			_fields[fieldName] = value;
		}

		public void AddField(string fieldName, int i)
		{
			_fields[fieldName] = i.ToString();
		}

		public void AddBinaryData(string fieldName, byte[] contents, string fileName = null, string mimeType = null)
		{
		}
	}
}
