/*
 * A plain data holder implementing ISelectionContact, with only string properties and no logic. It
 * carries first, last and full names, three email slots, a job title, four phone numbers, a
 * company name and a web page value, plus two address blocks.
 */
using Solveno.Quarino.WindowsGateKeeper;

namespace Solveno.Quarino.Bullhorn.Windows.Common
{
    public class SelectionContact : ISelectionContact
    {
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string email2 { get; set; }
        public string email3 { get; set; }
        public string jobTitle { get; set; }
        public string mobileNumbr { get; set; }
        public string primaryNumbr { get; set; }
        public string homeNumbr { get; set; }
        public string busNumbr { get; set; }
        public string companyName { get; set; }
        public string wepageAddr { get; set; }
        /// <summary>
        /// The addr* and busAddr* properties are parallel blocks of six parts each; nothing here
        /// links, fills or checks one against the other.
        /// </summary>
        public string addrAddr1 { get; set; }
        public string addrAddr2 { get; set; }
        public string addrCity { get; set; }
        public string addrState { get; set; }
        public string addrZip { get; set; }
        public string addrCountry { get; set; }
        public string busAddrAddr1 { get; set; }
        public string busAddrAddr2 { get; set; }
        public string busAddrCity { get; set; }
        public string busAddrState { get; set; }
        public string busAddrZip { get; set; }
        public string busAddrCountry { get; set; }
    }
}
