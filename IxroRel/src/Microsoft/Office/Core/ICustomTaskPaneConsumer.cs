/*
 * COM callback that delivers an ICTPFactory to the add-in; CreateCTP can only be called once a
 * factory has been received.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
	[ComImport, Guid("000C033E-0000-0000-C000-000000000046")]
	public interface ICustomTaskPaneConsumer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void CTPFactoryAvailable([In, MarshalAs(UnmanagedType.Interface)] ICTPFactory CTPFactoryInst);
	}
}
