/*
 * Holds process-wide configuration and session state as static members with no methods, so every
 * caller reads and writes the same values directly. Connector endpoint addresses are built once,
 * when the class is first touched, from an optional application setting or a built-in base.
 * Everything else starts at a default or null and is filled in by other code: identifiers after
 * sign-in, the entity being viewed, remembered searches, welcome-screen entries and parsing input.
 * Nothing here locks, so when two writers race, readers see whichever assignment landed last.
 */
using Solveno.Quarino.Bullhorn.Windows.Common;
using Solveno.Quarino.Bullhorn.Windows.Controls;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Solveno.Quarino.Bullhorn.Windows
{
    [Serializable]
    public static class CoreSettings
    {
        public static int DatabaseTypeId = 1; //Bullhorn
        public static string UserJObject
        {
            get;set;
        }
        /// <summary>
        /// These are public, non-readonly fields, so callers may add to the shared lists or replace
        /// them outright. Every later reader sees a replacement.
        /// </summary>
        public static List<string> AttachmentsContextMenu = new List<string>();
        public static List<HistoryItem> History = new List<HistoryItem>();
        public static string LayoutManager { get; set; }
        public static string VersionNumber = "2.0.232";
        public static string CrmConnector = "";
        // appSettings "welmedexConnectorUrl" (e.g. http://127.0.0.1:8765/Connector.svc) replaces the base; keep it above its users.
        private static readonly string ConnectorBase = System.Configuration.ConfigurationManager.AppSettings["welmedexConnectorUrl"] is string url && url.Trim().Length > 0 ? url.Trim().TrimEnd('/') : "https://connector.example/Connector.svc";
        /// <summary>
        /// Static field initializers run in declaration order, so ConnectorBase is already set when
        /// these lines run; declared below them, it would still be null and each URL would be a
        /// bare path such as "/GetWebUserV2". A setting of "base/ " is trimmed to "base", giving
        /// "base/GetWebUserV2", while a blank or whitespace-only setting falls back to the built-in
        /// base.
        /// </summary>
        public static string AuthConnector = ConnectorBase + "/GetWebUserV2";
        public static string AuthConnectorValid = ConnectorBase + "/ValidateLicenceWithLog";
        public static string ReclaimConnector = ConnectorBase + "/ResetPassword";
        public static string LayoutConnector = ConnectorBase + "/GetLayoutManagerOutlook";
        public static string LayoutConnectorVersion = ConnectorBase + "/CheckLayoutManager";
        public static string RulesConnector = ConnectorBase + "/GetRuleListOutlook";
        public static string RulesConnectorSearchTermAdd = ConnectorBase + "/AddParseTerm";
        public static string RulesConnectorParseRuleAdd = ConnectorBase + "/AddParseRule";
        public static Guid WebUserId { get; set; }
        public static Guid CrmId { get; set; }
        public static Guid SessionId { get; set; }
        public static string CoreId { get; set; }
        public static bool LoggedIn { get; set; }
        /// <summary>
        /// CoreMode starts on and DebugMode starts off; both setters only store the value and
        /// trigger nothing else.
        /// </summary>
        private static bool coreMode = true;
        public static bool CoreMode
        {
            get { return coreMode; }
            set { coreMode = value; }
        }
        /// <summary>
        /// CrmUrl starts as an empty string, unlike the auto-properties here, which start as null.
        /// </summary>
        private static string crmUrl = "";
        public static string CrmUrl
        {
            get { return crmUrl; }
            set { crmUrl = value; }
        }
        public static string LayoutManagerVersion { get; set; }
        public static string LastSearchResultPeople { get; set; }
        public static string LastSearchTermPeople { get; set; }
        /// <summary>
        /// Each people field keeps the result text, term or per-page count of the previous people
        /// search, and the three client fields below mirror them for client searches.
        /// </summary>
        public static int LastSearchTermPeopleAmountOnPage { get; set; }
        public static string LastSearchResultClient { get; set; }
        public static string LastSearchTermClient { get; set; }
        public static int LastSearchTermClientAmountOnPage { get; set; }
        public static string CurrentSearchTerm { get; set; }

        public static string CurrentControl { get; set; }
        public static string TopType { get; set; }
        public static string TopId { get; set; }
        public static string TopLink { get; set; }
        public static string CompanyLink { get; set; }
        public static string OwnerLink { get; set; }
        public static string CurrentId { get; set; }
        public static string CurrentName { get; set; }
        public static string CurrentLink { get; set; }
        public static string CurrentEmail { get; set; }
        public static string CurrentEntityId { get; set; }
        public static string CurrentEntityType { get; set; }
        public static bool CurrentPrimary { get; set; }

        public static bool AutoloadCurrentEmail { get; set; }

        public static string WelcomeActivity_Candidate { get; set; }
        public static string WelcomeActivity_Company { get; set; }
        public static string WelcomeActivity_Contact { get; set; }
        public static string WelcomeActivity_CandidateId { get; set; }
        public static string WelcomeActivity_CompanyId { get; set; }
        public static string WelcomeActivity_ContactId { get; set; }
        public static string WelcomeActivity_Search { get; set; }
        public static string WelcomeActivity_AutoSearch { get; set; }
        //extra entity types for startup screen
        public static string WelcomeActivity_Lead { get; set; }
        public static string WelcomeActivity_LeadId { get; set; }
        public static string WelcomeActivity_Opportunity { get; set; }
        public static string WelcomeActivity_OpportunityId { get; set; }

        public static string CurrentTelNumber { get; set; }

        public static string ParseEmailAddress { get; set; }
        public static string ParseName { get; set; }
        public static string ParseMessage { get; set; }
        public static string BodyText { get; set; }
        public static bool ParsingOn { get; set; }

        //Search Control stuff
        public static string SearchTopId { get; set; }
        public static string SearchTopType { get; set; }
        public static string SearchTopLink { get; set; }
        public static string SearchCurrentControl { get; set; }
        public static string SearchSearchTerm { get; set; }

        public static string MessageTrialMode
        {
            // The message is the same fixed text on every read, and it has no setter.
            get { return "You are in Trial mode. Please Upgrade to Add or Update Records."; }
        }
        public static string ParseRegex { get; set; }

        public static List<ParseDetail> ParseDetails = new List<ParseDetail>();

     
        private static bool debugMode = false;

        public static bool DebugMode
        {
            get { return debugMode; }
            set { debugMode = value; }
        }

        /// <summary>
        /// The table stays null until some caller assigns it, so readers must check for null first.
        /// </summary>
        public static Hashtable EmailSearchMatch { get; set; }

        /// <summary>
        /// This is a plain mutable field, so any caller can change the limit of 20 at run time.
        /// </summary>
        public static int NoteTaskMaxDisplayCount = 20;

        public static SelectionType LastProccessedSelectionType { get; set; }

        public static SelectionContact LastSelectedContact { get; set; }

        public static bool ContactKeepOldAddress { get; set; }


    }
}
