// Stand-in for Amazon.AWSConfigs (AWS SDK for Unity): the settings are kept and nothing reads them.
namespace Amazon
{
	public static class AWSConfigs
	{
		public enum HttpClientOption
		{
			UnityWebRequest,
		}

		private static readonly LoggingConfig _loggingConfig = new LoggingConfig();

		public static string AWSRegion { get; set; }

		public static bool CorrectForClockSkew { get; set; }

		public static HttpClientOption HttpClient { get; set; }

		public static LoggingConfig LoggingConfig
		{
			get { return _loggingConfig; }
		}
	}
}
