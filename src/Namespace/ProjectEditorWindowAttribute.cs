/*
 * Returns the Image exposed by the static accept_big member of App.NodeLoader.
 */
namespace Namespace
{
    internal sealed class ProjectEditorWindowAttribute
    {
        internal static readonly ProjectEditorWindowAttribute parentLock;

        internal static System.Drawing.Image ChangeCommand() => global::App.NodeLoader.accept_big;
    }
}
