// Stand-in for Amazon.Runtime.AmazonServiceException (AWS SDK for Unity).
using System;

namespace Amazon.Runtime
{
	public class AmazonServiceException : Exception
	{
		public AmazonServiceException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
