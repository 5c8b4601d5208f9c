/*
 * Kinds of address entry reported by AddressEntry.AddressEntryUserType. Values are grouped with
 * gaps: Exchange kinds 0 to 5, Outlook kinds 10 and 11, then 20, 30 and 40.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
	public enum OlAddressEntryUserType
	{
		olExchangeUserAddressEntry = 0,
		olExchangeDistributionListAddressEntry = 1,
		olExchangePublicFolderAddressEntry = 2,
		olExchangeAgentAddressEntry = 3,
		olExchangeOrganizationAddressEntry = 4,
		olExchangeRemoteUserAddressEntry = 5,
		olOutlookContactAddressEntry = 10,
		olOutlookDistributionListAddressEntry = 11,
		olLdapAddressEntry = 20,
		olSmtpAddressEntry = 30,
		olOtherAddressEntry = 40
	}
}
