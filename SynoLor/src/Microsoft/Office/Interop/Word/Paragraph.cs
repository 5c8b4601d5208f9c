/*
 * A single Word paragraph; its default member Range gives the paragraph's text span.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("00020957-0000-0000-C000-000000000046"), DefaultMember("Range"), ComImport]
	public interface Paragraph
	{
		Range Range
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
