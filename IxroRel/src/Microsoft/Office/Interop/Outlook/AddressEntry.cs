/*
 * Declares Outlook's AddressEntry COM interface: the owning Application, the address and display
 * name (both writable), the entry's user type, a PropertyAccessor and GetExchangeUser. Each member
 * is bound by its DispId, so those numbers must match the host's type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	[ComImport, Guid("0006304B-0000-0000-C000-000000000046")]
	public interface AddressEntry
	{
		[DispId(0xf000)]
		Application Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0xf000)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(0x3003)]
		string Address
		{
			[DispId(0x3003)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0x3003)]
			set;
		}

		[DispId(0x3001)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0x3001)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[DispId(0x3001)]
			set;
		}

		/// <summary>
		/// The contact resolvers call this after resolving a recipient and read PrimarySmtpAddress
		/// from the result; a null result makes that read throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0xfaf1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ExchangeUser GetExchangeUser();

		[DispId(0xfaf2)]
		OlAddressEntryUserType AddressEntryUserType
		{
			[DispId(0xfaf2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(0xfafd)]
		PropertyAccessor PropertyAccessor
		{
			[DispId(0xfafd)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
