/*
 * Keeps a shared self-instance and returns the directory part of a path, so "C:\a\b.txt" gives
 * "C:\a".
 */
namespace a
{
    internal sealed class StreamScope
    {
        internal static readonly StreamScope parentLock = new StreamScope();

        internal static string ChangeCommand(string path) => System.IO.Path.GetDirectoryName(path);
    }
}
