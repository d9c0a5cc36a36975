// Stand-in for Amazon.S3.Model.CopyObjectResponse (AWS SDK for Unity).
using Amazon.Runtime;

namespace Amazon.S3.Model
{
	public class CopyObjectResponse : AmazonWebServiceResponse
	{
	}
}
