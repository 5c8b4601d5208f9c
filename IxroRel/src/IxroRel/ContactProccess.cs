/*
 * Turns an Outlook contact into a new SelectionContact. GetSelectionContactDetails reads each
 * contact property and assigns it only when it is non-empty. It packs up to three email addresses
 * into the email, email2 and email3 slots in order so that gaps close up, and sends both country
 * fields through TranslateToBullhornCountry. An address whose type is "ex" goes to one of three
 * resolver methods, which ask the Outlook session for the entry's primary SMTP address, fall back
 * to the stored text when that fails, and release the Recipient they obtained.
 */
using Solveno.Quarino.Bullhorn.Windows.Common;
using Microsoft.Office.Interop.Outlook;
using System;
using System.Runtime.InteropServices;

namespace IxroRel
{
    /// <summary>
    /// Holds no state; every member is static and works only on the contact it is given.
    /// </summary>
    public class ContactProccess
    {
        /// <summary>
        /// Fields with no matching value are left as the SelectionContact constructor set them and
        /// are never cleared. A null contact throws at the first property read. Each COM property
        /// is read again at every test, so a value is fetched more than once.
        /// </summary>
        public static SelectionContact GetSelectionContactDetails(global::Microsoft.Office.Interop.Outlook.ContactItem connectContact)
        {
            var contact = new SelectionContact();

            if (!string.IsNullOrEmpty(connectContact.FirstName))
            {
                contact.firstName = connectContact.FirstName;
            }

            if (!string.IsNullOrEmpty(connectContact.LastName))
            {
                contact.lastName = connectContact.LastName;
            }

            // name needs both parts, joined with one space; a contact with only a first name gets
            // firstName but no name.
            if (!string.IsNullOrEmpty(connectContact.FirstName) && !string.IsNullOrEmpty(connectContact.LastName))
            {
                contact.name = connectContact.FirstName + " " + connectContact.LastName;
            }

            if (!string.IsNullOrEmpty(connectContact.CompanyName))
            {
                contact.companyName = connectContact.CompanyName;
            }

            if (!string.IsNullOrEmpty(connectContact.JobTitle))
            {
                contact.jobTitle = connectContact.JobTitle;
            }

            if (!string.IsNullOrEmpty(connectContact.WebPage))
            {
                contact.wepageAddr = connectContact.WebPage;
            }

            // emailOne means Email2Address has already been placed in a slot, and emailThree means
            // Email3Address has; the later slots test them so no address is placed twice. Slots
            // fill from the first non-empty address onward, so gaps close: with Email1 empty and
            // Email2 and Email3 present, the result is email = Email2, email2 = Email3 and email3
            // unset.
            var emailOne = false;
            var emailThree = false;
            // Email 01
            if (!string.IsNullOrEmpty(connectContact.Email1Address))
            {
                // If Email1Address is present but its type is empty, the first slot stays unset
                // and neither flag changes, so the second slot still takes Email2Address.
                if (!string.IsNullOrEmpty(connectContact.Email1AddressType))
                {
                    // A type of "ex" in any letter case sends the address to the session-based
                    // resolver; any other type is copied as stored.
                    if (connectContact.Email1AddressType.ToLower() == "ex")
                    {
                        contact.email = ResolveExchangeContactPrimaryEmailAddress(connectContact);
                    }
                    else
                    {
                        contact.email = connectContact.Email1Address;
                    }
                }
            }
            else if (!string.IsNullOrEmpty(connectContact.Email2Address))
            {
                if (!string.IsNullOrEmpty(connectContact.Email2AddressType))
                {
                    if (connectContact.Email2AddressType.ToLower() == "ex")
                    {
                        contact.email = ResolveExchangeContactSecondaryEmailAddress(connectContact);
                    }
                    else
                    {
                        contact.email = connectContact.Email2Address;
                    }
                }
                // Set even when Email2AddressType was empty and nothing was stored, so
                // Email2Address is not offered to the second slot either.
                emailOne = true;
            }
            else if (!string.IsNullOrEmpty(connectContact.Email3Address))
            {
                if (!string.IsNullOrEmpty(connectContact.Email3AddressType))
                {
                    if (connectContact.Email3AddressType.ToLower() == "ex")
                    {
                        contact.email = ResolveExchangeContactTertiaryEmailAddress(connectContact);
                    }
                    else
                    {
                        contact.email = connectContact.Email3Address;
                    }
                }
                // Marks Email3Address as used so neither later slot takes it.
                emailThree = true;
            }
            // Email 02
            if (!string.IsNullOrEmpty(connectContact.Email2Address) && !emailOne)
            {
                // Second slot: Email2Address unless the first slot already used it, otherwise
                // Email3Address if it is still unused. With Email1 present, Email2 empty and
                // Email3 present, this test fails and the else branch moves Email3 up into email2.
                if (!string.IsNullOrEmpty(connectContact.Email2AddressType))
                {
                    if (connectContact.Email2AddressType.ToLower() == "ex")
                    {
                        contact.email2 = ResolveExchangeContactSecondaryEmailAddress(connectContact);
                    }
                    else
                    {
                        contact.email2 = connectContact.Email2Address;
                    }
                }
            }
            else if (!string.IsNullOrEmpty(connectContact.Email3Address) && !emailThree)
            {
                if (!string.IsNullOrEmpty(connectContact.Email3AddressType))
                {
                    if (connectContact.Email3AddressType.ToLower() == "ex")
                    {
                        contact.email2 = ResolveExchangeContactTertiaryEmailAddress(connectContact);
                    }
                    else
                    {
                        contact.email2 = connectContact.Email3Address;
                    }
                }
                // Stops the third slot from repeating the address just placed in email2.
                emailThree = true;
            }
            // Email 03
            if (!string.IsNullOrEmpty(connectContact.Email3Address) && !emailThree && !string.IsNullOrEmpty(connectContact.Email3AddressType))
            {
                // Reached only when Email1Address, Email2Address and Email3Address are all
                // non-empty, since in every other case Email3Address was already taken by an
                // earlier slot; an empty type here leaves email3 unset.
                if (connectContact.Email3AddressType.ToLower() == "ex")
                {
                    contact.email3 = ResolveExchangeContactTertiaryEmailAddress(connectContact);
                }
                else
                {
                    contact.email3 = connectContact.Email3Address;
                }
            }

            // Phone numbers are copied one to one with no formatting or translation.
            if (!string.IsNullOrEmpty(connectContact.MobileTelephoneNumber))
            {
                contact.mobileNumbr = connectContact.MobileTelephoneNumber;
            }

            if (!string.IsNullOrEmpty(connectContact.PrimaryTelephoneNumber))
            {
                contact.primaryNumbr = connectContact.PrimaryTelephoneNumber;
            }

            if (!string.IsNullOrEmpty(connectContact.HomeTelephoneNumber))
            {
                contact.homeNumbr = connectContact.HomeTelephoneNumber;
            }

            if (!string.IsNullOrEmpty(connectContact.BusinessTelephoneNumber))
            {
                contact.busNumbr = connectContact.BusinessTelephoneNumber;
            }

            // Home Address Details
            if (!string.IsNullOrEmpty(connectContact.HomeAddressStreet))
            {
                // The home street fills addrAddr1 and the post office box fills addrAddr2.
                contact.addrAddr1 = connectContact.HomeAddressStreet;
            }

            if (!string.IsNullOrEmpty(connectContact.HomeAddressPostOfficeBox))
            {
                contact.addrAddr2 = connectContact.HomeAddressPostOfficeBox;
            }

            if (!string.IsNullOrEmpty(connectContact.HomeAddressCity))
            {
                contact.addrCity = connectContact.HomeAddressCity;
            }

            if (!string.IsNullOrEmpty(connectContact.HomeAddressPostalCode))
            {
                contact.addrZip = connectContact.HomeAddressPostalCode;
            }

            if (!string.IsNullOrEmpty(connectContact.HomeAddressState))
            {
                contact.addrState = connectContact.HomeAddressState;
            }

            if (!string.IsNullOrEmpty(connectContact.HomeAddressCountry))
            {
                // The country goes through the name table, e.g. "Russia" becomes "Russian
                // Federation", while unlisted names pass through unchanged.
                contact.addrCountry = TranslateToBullhornCountry(connectContact.HomeAddressCountry);
            }

            // Business Address Details
            if (!string.IsNullOrEmpty(connectContact.BusinessAddressStreet))
            {
                // The business block mirrors the home block into the busAddr fields, including the
                // post office box in busAddrAddr2 and the country translation.
                contact.busAddrAddr1 = connectContact.BusinessAddressStreet;
            }

            if (!string.IsNullOrEmpty(connectContact.BusinessAddressPostOfficeBox))
            {
                contact.busAddrAddr2 = connectContact.BusinessAddressPostOfficeBox;
            }

            if (!string.IsNullOrEmpty(connectContact.BusinessAddressCity))
            {
                contact.busAddrCity = connectContact.BusinessAddressCity;
            }

            if (!string.IsNullOrEmpty(connectContact.BusinessAddressPostalCode))
            {
                contact.busAddrZip = connectContact.BusinessAddressPostalCode;
            }

            if (!string.IsNullOrEmpty(connectContact.BusinessAddressState))
            {
                contact.busAddrState = connectContact.BusinessAddressState;
            }

            if (!string.IsNullOrEmpty(connectContact.BusinessAddressCountry))
            {
                contact.busAddrCountry = TranslateToBullhornCountry(connectContact.BusinessAddressCountry);
            }

            return contact;
        }

        /// <summary>
        /// Finds the SMTP address behind Email1Address. It reads the binary property named by the
        /// schema string from the contact, turns it into a string with BinaryToString, and opens
        /// that as an entry ID with GetRecipientFromID. When the recipient resolves and has an
        /// AddressEntry, it returns that entry's Exchange user PrimarySmtpAddress. Returns an empty
        /// string when nothing usable is found.
        /// </summary>
        private static string ResolveExchangeContactPrimaryEmailAddress(global::Microsoft.Office.Interop.Outlook.ContactItem comContact)
        {
            var result = string.Empty;
            global::Microsoft.Office.Interop.Outlook.Recipient recipient = null;
            try
            {
                var mapiPrimaryEmailAddressProperty = "http://schemas.microsoft.com/mapi/id/{00062004-0000-0000-C000-000000000046}/80850102";

                var x500Address = comContact.PropertyAccessor.GetProperty(mapiPrimaryEmailAddressProperty);
                var stringAddress = comContact.PropertyAccessor.BinaryToString(x500Address);
                recipient = comContact.Application.Session.GetRecipientFromID(stringAddress);

                // A recipient that does not resolve, or has no AddressEntry, raises no exception,
                // so the catch fallback is skipped and the result stays empty.
                if (recipient != null && recipient.Resolve() && recipient.AddressEntry != null)
                {
                    // If GetExchangeUser gives null, reading PrimarySmtpAddress throws and control
                    // goes to the catch block.
                    result = recipient.AddressEntry.GetExchangeUser().PrimarySmtpAddress;
                }
            }
            catch (System.Exception)
            {
                // Any failure above falls back to the stored Email1Address, but only when it has
                // an '@' and a '.' and no '/'; a value with a slash is rejected and the result
                // stays empty.
                if (!string.IsNullOrEmpty(comContact.Email1Address))
                {
                    if (!comContact.Email1Address.Contains("/") && comContact.Email1Address.Contains("@") && comContact.Email1Address.Contains("."))
                    {
                        result = comContact.Email1Address;
                    }
                }
                else
                {
                    result = "";
                }
            }
            finally
            {
                // Only the Recipient is released; it is still null if GetRecipientFromID threw
                // before assignment.
                if (recipient != null)
                {
                    Marshal.ReleaseComObject(recipient);
                }
            }

            return result;
        }

        /// <summary>
        /// Same lookup, fallback and release as the primary resolver, applied to the second
        /// address; only the property string and the fallback field Email2Address differ.
        /// </summary>
        private static string ResolveExchangeContactSecondaryEmailAddress(global::Microsoft.Office.Interop.Outlook.ContactItem comContact)
        {
            var result = string.Empty;
            global::Microsoft.Office.Interop.Outlook.Recipient recipient = null;
            try
            {
                var mapiPrimaryEmailAddressProperty = "http://schemas.microsoft.com/mapi/id/{00062004-0000-0000-C000-000000000046}/80950102";

                var x500Address = comContact.PropertyAccessor.GetProperty(mapiPrimaryEmailAddressProperty);
                var stringAddress = comContact.PropertyAccessor.BinaryToString(x500Address);
                recipient = comContact.Application.Session.GetRecipientFromID(stringAddress);

                if (recipient != null && recipient.Resolve() && recipient.AddressEntry != null)
                {
                    result = recipient.AddressEntry.GetExchangeUser().PrimarySmtpAddress;
                }
            }
            catch (System.Exception)
            {
                if (!string.IsNullOrEmpty(comContact.Email2Address))
                {
                    if (!comContact.Email2Address.Contains("/") && comContact.Email2Address.Contains("@") && comContact.Email2Address.Contains("."))
                    {
                        result = comContact.Email2Address;
                    }
                }
                else
                {
                    result = "";
                }
            }
            finally
            {
                if (recipient != null)
                {
                    Marshal.ReleaseComObject(recipient);
                }
            }

            return result;
        }

        /// <summary>
        /// Same as the primary resolver for the third address, with its own property string and
        /// Email3Address as the fallback.
        /// </summary>
        private static string ResolveExchangeContactTertiaryEmailAddress(global::Microsoft.Office.Interop.Outlook.ContactItem comContact)
        {
            var result = string.Empty;
            global::Microsoft.Office.Interop.Outlook.Recipient recipient = null;
            try
            {
                var mapiPrimaryEmailAddressProperty = "http://schemas.microsoft.com/mapi/id/{00062004-0000-0000-C000-000000000046}/80A50102";

                var x500Address = comContact.PropertyAccessor.GetProperty(mapiPrimaryEmailAddressProperty);
                var stringAddress = comContact.PropertyAccessor.BinaryToString(x500Address);
                recipient = comContact.Application.Session.GetRecipientFromID(stringAddress);

                if (recipient != null && recipient.Resolve() && recipient.AddressEntry != null)
                {
                    result = recipient.AddressEntry.GetExchangeUser().PrimarySmtpAddress;
                }
            }
            catch (System.Exception)
            {
                if (!string.IsNullOrEmpty(comContact.Email3Address))
                {
                    if (!comContact.Email3Address.Contains("/") && comContact.Email3Address.Contains("@") && comContact.Email3Address.Contains("."))
                    {
                        result = comContact.Email3Address;
                    }
                }
                else
                {
                    result = "";
                }
            }
            finally
            {
                if (recipient != null)
                {
                    Marshal.ReleaseComObject(recipient);
                }
            }

            return result;
        }

        /// <summary>
        /// Maps Outlook country names to the spellings the other side expects. Null or empty input
        /// gives an empty string. A name not in the table comes back exactly as passed, with its
        /// original casing kept, e.g. "France" stays "France".
        /// </summary>
        private static string TranslateToBullhornCountry(string outlookCountry)
        {
            string result = string.Empty;

            if (!string.IsNullOrEmpty(outlookCountry))
            {
                // Matching is case-insensitive because the input is lowercased first, so every
                // case label must be written in lower case or it can never match.
                switch (outlookCountry.ToLower())
                {
                    case "congo":
                        result = "Congo; Republic of";
                        break;
                    case "congo (drc)":
                        result = "Congo; Democratic Republic of";
                        break;
                    case "falkland islands (islas malvinas)":
                        result = "Falkland Islands (Malvinas)";
                        break;
                    case "french southern and antarctic lands":
                        result = "French Southern Territories";
                        break;
                    case "heard island and mcdonald islands":
                        result = "Heard and McDonald Islands";
                        break;
                    case "hong kong sar":
                        result = "Hong Kong";
                        break;
                    case "iran":
                        result = "Iran; Islamic Republic of";
                        break;
                    case "korea":
                        result = "Korea; Republic Of (South)";
                        break;
                    case "macau sar":
                        result = "Macau";
                        break;
                    case "macedonia, fyro":
                        result = "Macedonia; the Former Yugoslav Republic";
                        break;
                    case "north korea":
                        result = "Korea; Democratic People''s Republic Of (North)";
                        break;
                    case "palestinian authority":
                        result = "Palestinian Territory; Occupied";
                        break;
                    case "russia":
                        result = "Russian Federation";
                        break;
                    case "saint helena, ascension and tristan da cunha":
                        result = "Saint Helena; Ascension and Tristan Da Cunh";
                        break;
                    case "svalbard and jan mayen islands":
                        result = "Svalbard And Jan Mayen";
                        break;
                    case "united states of america":
                        result = "United States";
                        break;
                    case "venezuela":
                        result = "Venezuela; Bolivarian Republic of";
                        break;
                    default:
                        result = outlookCountry;
                        break;
                }
            }

            return result;
        }
    }
}
