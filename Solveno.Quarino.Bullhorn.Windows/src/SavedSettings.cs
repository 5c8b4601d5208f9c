using System;

namespace Solveno.Quarino.Bullhorn.Windows
{
    /// <summary>
    /// The part of CoreSettings kept between runs, stored as JSON by BsLogin.SaveSettings.
    /// </summary>
    public class SavedSettings
    {
        public string CoreId { get; set; }
        /// <summary>
        /// Unlike the string settings, the Guid and bool values can never be null, so an unset one
        /// cannot be told from a stored default.
        /// </summary>
        public Guid CrmId { get; set; }
        public string CrmUrl { get; set; }
        public string CurrentControl { get; set; }
        public string CurrentSearchTerm { get; set; }
        public string LastSearchTermClient { get; set; }
        public string LastSearchTermPeople { get; set; }
        public string LayoutManagerVersion { get; set; }
        public bool LoggedIn { get; set; }
        public Guid SessionId { get; set; }
        public Guid WebUserId { get; set; }
        public bool ContactKeepOldAddress { get; set; }
    }
}
