// Stand-in for Amazon.CognitoIdentity.CognitoAWSCredentials (AWS SDK for Unity): no sign-in.
using Amazon.Runtime;

namespace Amazon.CognitoIdentity
{
	public class CognitoAWSCredentials : AWSCredentials
	{
		public CognitoAWSCredentials(string identityPoolId, RegionEndpoint region)
		{
		}
	}
}
