// Stand-in for Amazon.S3.S3CannedACL (AWS SDK for Unity).
namespace Amazon.S3
{
	public class S3CannedACL
	{
		public static readonly S3CannedACL Private = new S3CannedACL("private");

		private S3CannedACL(string value)
		{
			Value = value;
		}

		public string Value { get; private set; }
	}
}
