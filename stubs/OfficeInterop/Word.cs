// Stand-in for the parts of Word's type library that SynoLor uses and that its own embedded interop
// files do not hold. The Word stand-in host (stubs/WordHost) implements them.
namespace Microsoft.Office.Interop.Word
{
    public interface Application
    {
        Document ActiveDocument { get; }
        Documents Documents { get; }
        Selection Selection { get; }
        string Version { get; }
        event ApplicationEvents4_WindowActivateEventHandler WindowActivate;
        event ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose;
    }

    public interface Document
    {
        string FullName { get; }
        Paragraphs Paragraphs { get; }
    }

    public interface Window
    {
    }
}
