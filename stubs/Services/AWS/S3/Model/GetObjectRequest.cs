// Stand-in for Amazon.S3.Model.GetObjectRequest (AWS SDK for Unity).
using Amazon.Runtime;

namespace Amazon.S3.Model
{
	public class GetObjectRequest : AmazonWebServiceRequest
	{
		public string BucketName { get; set; }

		public string Key { get; set; }
	}
}
