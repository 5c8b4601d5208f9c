/*
 * Implemented by the add-in so that Office can hand it the task pane factory through
 * CTPFactoryAvailable.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
	[TypeIdentifier, Guid("000C033E-0000-0000-C000-000000000046"), ComImport]
	public interface ICustomTaskPaneConsumer
	{
		
		[DispId(1)]
		void CTPFactoryAvailable([In, MarshalAs(UnmanagedType.Interface)] ICTPFactory CTPFactoryInst);
	}
}
