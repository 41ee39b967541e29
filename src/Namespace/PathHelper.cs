/*
 * Reads the folder path held by a FolderBrowserDialog, which is meaningful once ShowDialog has
 * returned OK.
 */
namespace Namespace
{
    internal sealed class PathHelper
    {
        internal static readonly PathHelper parentLock;

        internal static string ChangeCommand(System.Windows.Forms.FolderBrowserDialog dialog) => dialog.SelectedPath;
    }
}
