/*
 * Each call creates a new, empty ListView, which the caller owns and must dispose.
 */
namespace Namespace
{
    internal sealed class PathManager
    {
        internal static readonly PathManager parentLock;

        internal static System.Windows.Forms.ListView ChangeCommand() => new System.Windows.Forms.ListView();
    }
}
