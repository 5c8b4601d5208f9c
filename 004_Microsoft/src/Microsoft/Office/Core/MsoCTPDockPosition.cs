using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
	/// <summary>
	/// Values follow the Office type library; Floating is 4.
	/// </summary>
	[TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoCTPDockPosition")]
	public enum MsoCTPDockPosition
	{
		msoCTPDockPositionLeft = 0,
		msoCTPDockPositionTop = 1,
		msoCTPDockPositionRight = 2,
		msoCTPDockPositionBottom = 3,
		msoCTPDockPositionFloating = 4
	}
}
