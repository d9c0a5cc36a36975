// Stand-in for Amazon.S3.Model.PutObjectResponse (AWS SDK for Unity).
using Amazon.Runtime;

namespace Amazon.S3.Model
{
	public class PutObjectResponse : AmazonWebServiceResponse
	{
	}
}
