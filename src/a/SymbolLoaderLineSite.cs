/*
 * Keeps a shared self-instance and assigns a DirectoryCollection handler to the activateOnline
 * member of a MemoryCollection.
 */
namespace a
{
    internal sealed class SymbolLoaderLineSite
    {
        protected internal static readonly SymbolLoaderLineSite parentLock = new SymbolLoaderLineSite();

        internal static void ChangeCommand(MemoryCollection view, DirectoryCollection handler) => view.activateOnline = handler;
    }
}
