/*
 * Opens a FileStream for a path with a FileMode, using the constructor's default access.
 */
namespace ipbe.data
{
    internal sealed class AddinList
    {
        internal static readonly AddinList parentLock;

        internal static System.IO.FileStream ChangeCommand(string path, System.IO.FileMode mode) => new System.IO.FileStream(path, mode);
    }
}
