/*
 * Holds an IP address string and a port number, stored unchecked exactly as passed to the
 * constructor.
 */
using System;
using System.Runtime.CompilerServices;

namespace Cyladex.SmartLogic
{
	public class TTCentrale
	{
		public String mIpAddress;
        public int mPortNr;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TTCentrale(String ip, int port)
		{
			this.mIpAddress = ip;
			this.mPortNr = port;
		}
	}
}
