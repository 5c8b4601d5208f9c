/*
 * Creates the top bar for a back-end type; only the first member yields an instance, and any other
 * value returns null.
 */
using Solveno.Quarino.WindowsGateKeeper;

namespace IxroRel
{
    internal class Factory
    {
        internal static ITopBar GetTopBar(CrmTypes typeDatabase)
        {
            ITopBar result = null;
            if (typeDatabase == CrmTypes.Bullhorn)
            {
                result = new Solveno.Quarino.Bullhorn.Windows.TopBar();
            }

            return result;
        }
    }
}
