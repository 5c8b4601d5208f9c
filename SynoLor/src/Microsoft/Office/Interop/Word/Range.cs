/*
 * A span of Word document text whose Text can be read or replaced as a BSTR string.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("0002095E-0000-0000-C000-000000000046"), DefaultMember("Text"), ComImport]
	public interface Range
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
