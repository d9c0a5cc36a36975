// Stand-in for Amazon.Runtime.AmazonWebServiceRequest (AWS SDK for Unity).
namespace Amazon.Runtime
{
	public abstract class AmazonWebServiceRequest
	{
	}
}
