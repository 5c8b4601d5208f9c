/*
 * Parameterless callback signature for the explorer's folder-switch event.
 */
namespace Microsoft.Office.Interop.Outlook
{
	public delegate void ExplorerEvents_10_FolderSwitchEventHandler();
}
