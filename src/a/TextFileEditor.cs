/*
 * Declares a public interface exposing an event of type OptionsTree, two parameterless methods,
 * and thirteen get-only properties. Enable and TestDatabase return NetworkTree arrays, and
 * ChangeCommand returns a string. SymbolScope reads the nagView property.
 */
using ipbe;
using IPhoneBackupUtil.a;
using Namespace;
namespace a
{
    public interface TextFileEditor
    {
        event OptionsTree AllocatePage;
        FileCollection uiFactory { get; }
        ProjectTable BatchBuildBuilder { get; }
        void SearchDockingPane();
        void ChangeOutline();
        DockingPaneType AddAspect { get; }
        ResourceTree EditTreeNode { get; }
        RegistrySite nagView { get; }
        IconSet QuoteMenuItem { get; }
        NetworkTree[] Enable { get; }
        NetworkTree[] TestDatabase { get; }
        RegistryContext UnregisterWindow { get; }
        PaneProvider iCloudDownloaderView { get; }
        FormInvoker ShowDevice { get; }
        PcitureTable resources { get; }
        string ChangeCommand { get; }
    }
}
