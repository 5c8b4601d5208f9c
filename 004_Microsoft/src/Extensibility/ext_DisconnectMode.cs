using System;
using System.Runtime.InteropServices;

namespace Extensibility
{
	/// <summary>
	/// The numbers must match the host's COM values, not the order they are listed in.
	/// </summary>
	[Guid("289E9AF2-4973-11D1-AE81-00A0C90F26F4"), TypeIdentifier("ac0714f2-3d04-11d1-ae7d-00a0c90f26f4", "Extensibility.ext_DisconnectMode")]
	public enum ext_DisconnectMode
	{
		ext_dm_HostShutdown = 0,
		ext_dm_SolutionClosed = 3,
		ext_dm_UISetupComplete = 2,
		ext_dm_UserClosed = 1
	}
}
