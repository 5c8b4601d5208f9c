/*
 * Handler type for a task pane's VisibleStateChange, given the pane that changed.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
	public delegate void _CustomTaskPaneEvents_VisibleStateChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] CustomTaskPane CustomTaskPaneInst);
}
