/*
 * Parameterless callback signature for the explorer's selection-change event; it carries no
 * arguments.
 */
namespace Microsoft.Office.Interop.Outlook
{
	public delegate void ExplorerEvents_10_SelectionChangeEventHandler();
}
