/*
 * Handler for Word's WindowActivate, given the activated document and its window.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	public delegate void ApplicationEvents4_WindowActivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] Document Doc, [In, MarshalAs(UnmanagedType.Interface)] Window Wn);
}
