// Stand-in for Amazon.RegionEndpoint (AWS SDK for Unity).
using System.Collections.Generic;

namespace Amazon
{
	public class RegionEndpoint
	{
		private static readonly Dictionary<string, RegionEndpoint> _bySystemName = new Dictionary<string, RegionEndpoint>();

		public static readonly RegionEndpoint APNortheast1 = new RegionEndpoint("ap-northeast-1");

		private RegionEndpoint(string systemName)
		{
			SystemName = systemName;
			_bySystemName[systemName] = this;
		}

		public string SystemName { get; private set; }

		public static RegionEndpoint GetBySystemName(string systemName)
		{
			RegionEndpoint region;
			if (!_bySystemName.TryGetValue(systemName, out region))
			{
				region = new RegionEndpoint(systemName);
			}
			return region;
		}

		public override string ToString()
		{
			return SystemName;
		}
	}
}
