namespace Microsoft.Office.Interop.Outlook
{
	/// <summary>
	/// Raised with no arguments, so handlers must query the explorer themselves.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.ExplorerEvents_10_FolderSwitchEventHandler")]
	public delegate void ExplorerEvents_10_FolderSwitchEventHandler();
}
