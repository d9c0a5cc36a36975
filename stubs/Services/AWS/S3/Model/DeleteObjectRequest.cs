// Stand-in for Amazon.S3.Model.DeleteObjectRequest (AWS SDK for Unity).
using Amazon.Runtime;

namespace Amazon.S3.Model
{
	public class DeleteObjectRequest : AmazonWebServiceRequest
	{
		public string BucketName { get; set; }

		public string Key { get; set; }
	}
}
