/*
 * Word's current selection; Text reads or replaces the selected text as a string.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("00020975-0000-0000-C000-000000000046"), ComImport, DefaultMember("Text")]
	public interface Selection
	{
		string Text
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(0)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
