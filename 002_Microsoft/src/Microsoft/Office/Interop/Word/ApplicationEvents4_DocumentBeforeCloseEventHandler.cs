using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Cancel is by reference, so setting it true would stop the document from closing.
    /// </summary>
    [TypeIdentifier("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforeCloseEventHandler")]
    public delegate void ApplicationEvents4_DocumentBeforeCloseEventHandler([In, MarshalAs(UnmanagedType.Interface)] Document Doc, [In, Out] ref bool Cancel);
}
