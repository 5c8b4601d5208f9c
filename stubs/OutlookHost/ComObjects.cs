// Stand-in for Outlook for runs under Mono: Outlook hands the add-in COM objects, and so does the
// stand-in with its own managed objects: a COM object that wraps the object's COM-callable wrapper,
// which the add-in can test with `is`, call and release with Marshal.ReleaseComObject.
using System;
using System.Runtime.InteropServices;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace OutlookHost
{
    public static class ComObjects
    {
        /// <summary>A mail, a contact or the application as a COM object; anything else as it is.</summary>
        public static object Wrap(object item)
        {
            Type type = item is Outlook.MailItem ? typeof(Outlook.MailItemClass)
                : item is Outlook.ContactItem ? typeof(Outlook.ContactItemClass)
                : item is Outlook.Application ? typeof(Outlook.ApplicationClass) : null;
            if (type == null)
            {
                return item;
            }
            IntPtr unknown = Marshal.GetIUnknownForObject(item);
            try
            {
                return Marshal.GetTypedObjectForIUnknown(unknown, type);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }
    }
}
