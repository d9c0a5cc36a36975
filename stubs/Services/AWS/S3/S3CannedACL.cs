// Stand-in for Amazon.S3.S3CannedACL (AWS SDK for Unity).
namespace Amazon.S3
{
	public class S3CannedACL
	{
		public static readonly S3CannedACL Private = new S3CannedACL();

		private S3CannedACL()
		{
		}
	}
}
