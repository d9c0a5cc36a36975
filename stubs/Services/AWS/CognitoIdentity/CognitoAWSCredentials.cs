// Stand-in for Amazon.CognitoIdentity.CognitoAWSCredentials (AWS SDK for Unity): keeps the pool and region; no sign-in.
using Amazon.Runtime;

namespace Amazon.CognitoIdentity
{
	public class CognitoAWSCredentials : AWSCredentials
	{
		public CognitoAWSCredentials(string identityPoolId, RegionEndpoint region)
		{
			IdentityPoolId = identityPoolId;
			Region = region;
		}

		public string IdentityPoolId { get; private set; }

		public RegionEndpoint Region { get; private set; }
	}
}
