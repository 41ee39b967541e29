/*
 * Keeps a shared self-instance and returns a path's extension including its dot, so "a.txt" gives
 * ".txt".
 */
namespace a
{
    internal sealed class SymbolQueueLineSite
    {
        internal static readonly SymbolQueueLineSite parentLock = new SymbolQueueLineSite();

        internal static string ChangeCommand(string path) => System.IO.Path.GetExtension(path);
    }
}
