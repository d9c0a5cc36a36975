// Stand-in for Amazon.S3.Model.DeleteObjectResponse (AWS SDK for Unity).
using Amazon.Runtime;

namespace Amazon.S3.Model
{
	public class DeleteObjectResponse : AmazonWebServiceResponse
	{
	}
}
