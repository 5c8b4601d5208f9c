/*
 * Declares the COM interface a host calls on an add-in over its lifetime: connection with a mode
 * plus the host and add-in objects, disconnection with a reason, add-in list changes, startup
 * completion and the start of shutdown. Every method also takes a custom array by reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Extensibility
{
	[ComImport, Guid("B65AD801-ABAF-11D0-BB8B-00A0C90F2744")]
	public interface IDTExtensibility2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnConnection([In, MarshalAs(UnmanagedType.IDispatch)] object Application, [In] ext_ConnectMode ConnectMode, [In, MarshalAs(UnmanagedType.IDispatch)] object AddInInst, [In] ref Array custom);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnDisconnection([In] ext_DisconnectMode RemoveMode, [In] ref Array custom);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void OnAddInsUpdate([In] ref Array custom);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void OnStartupComplete([In] ref Array custom);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void OnBeginShutdown([In] ref Array custom);
	}
}
