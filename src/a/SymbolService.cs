/*
 * Keeps a shared self-instance and returns the iconPlist_png byte array of MemoryTree.
 */
namespace a
{
    internal sealed class SymbolService
    {
        internal static readonly SymbolService parentLock = new SymbolService();

        internal static byte[] ChangeCommand() => MemoryTree.iconPlist_png;
    }
}
