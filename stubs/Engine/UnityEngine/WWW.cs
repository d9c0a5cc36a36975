// Stand-in for UnityEngine.WWW and WWWForm (engine): there is no network, so every request ends at once with an error.
namespace UnityEngine
{
	public class WWW : CustomYieldInstruction
	{
		public WWW(string url, WWWForm form)
		{
		}

		public string error { get { return "Cannot connect to destination host"; } }
		public string text { get { return ""; } }
		public override bool keepWaiting { get { return false; } }
	}

	public class WWWForm
	{
		public void AddField(string fieldName, string value)
		{
		}

		public void AddBinaryData(string fieldName, byte[] contents, string fileName = null, string mimeType = null)
		{
		}
	}
}
