namespace Solveno.Quarino.Bullhorn.Windows.Controls
{
    /// <summary>
    /// The CRM behind the connector. The values are the ones held in CoreSettings.DatabaseTypeId,
    /// so code compares that setting with a member cast to int.
    /// </summary>
    public enum DatabaseType
    {
        /// <summary>Bullhorn, the default (CoreSettings.DatabaseTypeId starts at 1).</summary>
        Bullhorn = 1,

        /// <summary>Profile database. The header then offers "Search Profile...".</summary>
        Culuruware = 3
    }
}
