/*
 * COM interface for one attachment: its file name, read-only here, and SaveAsFile, which writes
 * the attachment to the given path.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	[ComImport, Guid("00063007-0000-0000-C000-000000000046")]
	public interface Attachment
	{
		[DispId(0x3704)]
		string FileName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0x3704)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x68)]
		void SaveAsFile([In][MarshalAs(UnmanagedType.BStr)] string Path);
	}
}
