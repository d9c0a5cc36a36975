// Stand-in for Amazon.LoggingConfig, Amazon.LoggingOptions and Amazon.ResponseLoggingOption (AWS SDK for Unity).
using System;

namespace Amazon
{
	[Flags]
	public enum LoggingOptions
	{
		None = 0,
	}

	public enum ResponseLoggingOption
	{
		Never,
	}

	public class LoggingConfig
	{
		public LoggingOptions LogTo { get; set; }

		public ResponseLoggingOption LogResponses { get; set; }

		public bool LogMetrics { get; set; }
	}
}
