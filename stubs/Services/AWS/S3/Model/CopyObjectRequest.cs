// Stand-in for Amazon.S3.Model.CopyObjectRequest (AWS SDK for Unity).
using Amazon.Runtime;

namespace Amazon.S3.Model
{
	public class CopyObjectRequest : AmazonWebServiceRequest
	{
		public string SourceBucket { get; set; }

		public string SourceKey { get; set; }

		public string DestinationBucket { get; set; }

		public string DestinationKey { get; set; }
	}
}
