/*
 * COM collection of attachments that can be enumerated, counted, and indexed through a VARIANT
 * argument; DispId 0 makes the indexer the default member.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	[ComImport, Guid("0006303C-0000-0000-C000-000000000046")]
	public interface Attachments : IEnumerable
	{
		[DispId(80)]
		int Count
		{
			[DispId(80)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0)]
		Attachment this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
