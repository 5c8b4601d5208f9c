/*
 * Office object that creates custom task panes: CreateCTP hosts the ActiveX control registered
 * under CTPAxID, titled CTPTitle, in an optional parent window.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
	[TypeIdentifier, ComImport, Guid("000C033D-0000-0000-C000-000000000046")]
	public interface ICTPFactory
	{		
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1)]
		CustomTaskPane CreateCTP([In, MarshalAs(UnmanagedType.BStr)] string CTPAxID, [In, MarshalAs(UnmanagedType.BStr)] string CTPTitle, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CTPParentWindow);
	}
}
