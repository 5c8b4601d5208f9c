namespace Microsoft.Office.Interop.Outlook
{
	/// <summary>
	/// No arguments are passed, so handlers must read the explorer's Selection.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.ExplorerEvents_10_SelectionChangeEventHandler")]
	public delegate void ExplorerEvents_10_SelectionChangeEventHandler();
}
