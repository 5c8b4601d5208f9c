/*
 * Limits on how a task pane's docking may change, from none (0) to no vertical (3).
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
	public enum MsoCTPDockPositionRestrict
	{
		msoCTPDockPositionRestrictNone = 0,
		msoCTPDockPositionRestrictNoChange = 1,
		msoCTPDockPositionRestrictNoHorizontal = 2,
		msoCTPDockPositionRestrictNoVertical = 3
	}
}
