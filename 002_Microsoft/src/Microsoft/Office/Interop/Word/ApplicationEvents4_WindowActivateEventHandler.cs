using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	/// <summary>
	/// Raised when a document window gains focus, giving both the document and its window.
	/// </summary>
	[TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_WindowActivateEventHandler")]
	public delegate void ApplicationEvents4_WindowActivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] Document Doc, [In, MarshalAs(UnmanagedType.Interface)] Window Wn);
}
