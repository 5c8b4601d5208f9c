/*
 * Word's paragraph collection, declared with only a Count and an indexer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("00020958-0000-0000-C000-000000000046"), ComImport]
	public interface Paragraphs : IEnumerable
	{
		int Count
		{
			[DispId(2)]
			get;
		}
		/// <summary>
		/// Word collections index from 1, so valid Index values run from 1 through Count.
		/// </summary>
		Paragraph this[[In] int Index]
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
