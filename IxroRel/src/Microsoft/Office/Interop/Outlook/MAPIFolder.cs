/*
 * COM interface that exposes only a folder's Name, which can be both read and written, bound
 * through DispId 0x3001.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	[ComImport, Guid("00063006-0000-0000-C000-000000000046")]
	public interface MAPIFolder
	{
		[DispId(0x3001)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			[DispId(0x3001)]
			set;
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0x3001)]
			get;
		}
	}
}
