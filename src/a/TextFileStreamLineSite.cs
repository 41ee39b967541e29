/*
 * Keeps a shared self-instance and opens a FileStream at a path in the given mode, so
 * FileMode.Create overwrites an existing file.
 */
namespace a
{
    internal sealed class TextFileStreamLineSite
    {
        internal static readonly TextFileStreamLineSite parentLock = new TextFileStreamLineSite();

        internal static System.IO.FileStream ChangeCommand(string path, System.IO.FileMode mode) => new System.IO.FileStream(path, mode);
    }
}
