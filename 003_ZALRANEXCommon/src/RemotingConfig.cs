/*
 * Holds the remoting port, 9090 unless changed, as a serializable object.
 */
using System;

namespace LCT.Common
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
