/*
 * Declares a minimal COM view of Outlook's Attachment interface, matched by its GUID through
 * TypeIdentifier. It exposes only FileName and SaveAsFile, which are called by their dispatch ids.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [TypeIdentifier]
    [Guid("00063007-0000-0000-C000-000000000046")]
    [ComImport]
    public interface Attachment
    {
        [DispId(14084)]
        string FileName { [MethodImpl(MethodImplOptions.InternalCall), DispId(14084)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(104)]
        void SaveAsFile([In][MarshalAs(UnmanagedType.BStr)] string Path);
    }
}
