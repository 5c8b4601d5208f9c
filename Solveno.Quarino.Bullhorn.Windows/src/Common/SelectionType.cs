/*
 * Names two Outlook item kinds with explicit values 1 and 2, so a default of zero matches neither.
 */
namespace Solveno.Quarino.Bullhorn.Windows.Common
{
    public enum SelectionType
    {
        OutlookMailItem = 1,
        OutlookContactItem = 2
    }
}
