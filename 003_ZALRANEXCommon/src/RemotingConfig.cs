using System;

namespace ZALRANEX.Common
{
	[Serializable]
	public class RemotingConfig
	{
		public int RemotingPort = 9090;

		public RemotingConfig()
		{
		}
	}
}
