// Stand-in for Amazon.S3.AmazonS3Exception (AWS SDK for Unity).
using Amazon.Runtime;

namespace Amazon.S3
{
	public class AmazonS3Exception : AmazonServiceException
	{
		public AmazonS3Exception(string message)
			: base(message, null)
		{
		}
	}
}
