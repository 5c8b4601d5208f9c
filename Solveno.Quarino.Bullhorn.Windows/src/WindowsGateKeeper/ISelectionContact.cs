namespace Solveno.Quarino.WindowsGateKeeper
{
    /// <summary>
    /// A contact selected in the host, as Common.SelectionContact holds it.
    /// </summary>
    public interface ISelectionContact
    {
        string firstName { get; set; }
        string lastName { get; set; }
        string name { get; set; }
        string email { get; set; }
        string email2 { get; set; }
        string email3 { get; set; }
        string jobTitle { get; set; }
        /// <summary>
        /// These names, spellings included, are the contract: renaming one forces the same change
        /// in every implementing class, such as Common.SelectionContact.
        /// </summary>
        string mobileNumbr { get; set; }
        string primaryNumbr { get; set; }
        string homeNumbr { get; set; }
        string busNumbr { get; set; }
        string companyName { get; set; }
        string wepageAddr { get; set; }
        /// <summary>
        /// The addr and busAddr members form two separate address sets of six parts each.
        /// </summary>
        string addrAddr1 { get; set; }
        string addrAddr2 { get; set; }
        string addrCity { get; set; }
        string addrState { get; set; }
        string addrZip { get; set; }
        string addrCountry { get; set; }
        string busAddrAddr1 { get; set; }
        string busAddrAddr2 { get; set; }
        string busAddrCity { get; set; }
        string busAddrState { get; set; }
        string busAddrZip { get; set; }
        string busAddrCountry { get; set; }
    }
}
