/*
 * Mutable static defaults shared across the process; LoggedIn starts false.
 */
namespace IxroRel
{
    class Settings
    {
        internal static CrmTypes DefaultDatabase = CrmTypes.Bullhorn;
        internal static bool LoggedIn = false;
    }
}
