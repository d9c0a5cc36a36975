// Stand-in for Amazon.Runtime.AWSCredentials (AWS SDK for Unity).
namespace Amazon.Runtime
{
	public abstract class AWSCredentials
	{
	}
}
