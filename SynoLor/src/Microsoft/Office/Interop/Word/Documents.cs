/*
 * Word's collection of open documents, declared here only as enumerable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
	[Guid("0002096C-0000-0000-C000-000000000046"), DefaultMember("Item"), ComImport]
	public interface Documents : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard new-enum member; the custom marshaler turns Word's
		/// IEnumVARIANT into an IEnumerator so that foreach works.
		/// </summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}
}
