/*
 * Process-wide defaults; DefaultDatabase selects the CRM whose bar Factory builds, which is
 * Bullhorn unless changed.
 */
namespace SynoLor
{
    enum CrmTypes
    {
        Bullhorn = 1,
        Salesforce = 2
    }

    class Settings
    {
        internal static CrmTypes DefaultDatabase = CrmTypes.Bullhorn;
        internal static bool LoggedIn = false;
    }

   
}
