/*
 * Keeps a shared self-instance and returns the iconSqliteDB_png byte array of MemoryTree.
 */
namespace a
{
    internal sealed class SymbolTree
    {
        internal static readonly SymbolTree parentLock = new SymbolTree();

        internal static byte[] ChangeCommand() => global::a.MemoryTree.iconSqliteDB_png;
    }
}
