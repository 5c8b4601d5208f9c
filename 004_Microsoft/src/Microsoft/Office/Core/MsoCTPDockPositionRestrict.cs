using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
	/// <summary>
	/// Restricts how a task pane may be re-docked; the numbers mirror the Office type library.
	/// </summary>
	[TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoCTPDockPositionRestrict")]
	public enum MsoCTPDockPositionRestrict
	{
		msoCTPDockPositionRestrictNone = 0,
		msoCTPDockPositionRestrictNoChange = 1,
		msoCTPDockPositionRestrictNoHorizontal = 2,
		msoCTPDockPositionRestrictNoVertical = 3
	}
}
