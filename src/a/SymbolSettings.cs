/*
 * Keeps a shared self-instance and lists the files directly inside a directory, without descending
 * into subdirectories.
 */
namespace a
{
    internal sealed class SymbolSettings
    {
        internal static readonly SymbolSettings parentLock = new SymbolSettings();

        internal static string[] ChangeCommand(string path) => System.IO.Directory.GetFiles(path);
    }
}
