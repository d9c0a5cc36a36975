// Stand-in for Amazon.Runtime.AmazonWebServiceResponse (AWS SDK for Unity).
using System.Net;

namespace Amazon.Runtime
{
	public class AmazonWebServiceResponse
	{
		public HttpStatusCode HttpStatusCode { get; set; }
	}
}
