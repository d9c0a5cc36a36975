// Stand-in for Amazon.S3.Model.PutObjectRequest (AWS SDK for Unity).
using System.IO;
using Amazon.Runtime;

namespace Amazon.S3.Model
{
	public class PutObjectRequest : AmazonWebServiceRequest
	{
		public string BucketName { get; set; }

		public string Key { get; set; }

		public Stream InputStream { get; set; }

		public S3CannedACL CannedACL { get; set; }
	}
}
