// Stand-in for Amazon.S3.AmazonS3Exception (AWS SDK for Unity).
using System;
using System.Net;
using Amazon.Runtime;

namespace Amazon.S3
{
	public class AmazonS3Exception : AmazonServiceException
	{
		public AmazonS3Exception(string message, string errorCode, HttpStatusCode statusCode, Exception innerException)
			: base(message, errorCode, statusCode, innerException)
		{
		}
	}
}
