/*
 * Where a custom task pane docks, numbered 0 to 4, with floating last.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
	public enum MsoCTPDockPosition
	{
		msoCTPDockPositionLeft = 0,
		msoCTPDockPositionTop = 1,
		msoCTPDockPositionRight = 2,
		msoCTPDockPositionBottom = 3,
		msoCTPDockPositionFloating = 4
	}
}
