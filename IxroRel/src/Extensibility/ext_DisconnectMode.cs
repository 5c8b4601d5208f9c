/*
 * Disconnection reasons passed to OnDisconnection; numeric values are set explicitly rather than
 * by declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace Extensibility
{
	[Guid("289E9AF2-4973-11D1-AE81-00A0C90F26F4")]
	public enum ext_DisconnectMode
	{
		ext_dm_HostShutdown = 0,
		ext_dm_SolutionClosed = 3,
		ext_dm_UISetupComplete = 2,
		ext_dm_UserClosed = 1
	}
}
