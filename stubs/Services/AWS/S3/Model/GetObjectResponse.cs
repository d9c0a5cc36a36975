// Stand-in for Amazon.S3.Model.GetObjectResponse (AWS SDK for Unity).
using System.IO;
using Amazon.Runtime;

namespace Amazon.S3.Model
{
	public class GetObjectResponse : AmazonWebServiceResponse
	{
		public Stream ResponseStream { get; set; }
	}
}
