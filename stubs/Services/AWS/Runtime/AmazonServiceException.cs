// Stand-in for Amazon.Runtime.AmazonServiceException (AWS SDK for Unity).
using System;
using System.Net;

namespace Amazon.Runtime
{
	public class AmazonServiceException : Exception
	{
		public AmazonServiceException(string message, string errorCode, HttpStatusCode statusCode, Exception innerException)
			: base(message, innerException)
		{
			ErrorCode = errorCode;
			StatusCode = statusCode;
		}

		public string ErrorCode { get; private set; }

		public HttpStatusCode StatusCode { get; private set; }
	}
}
