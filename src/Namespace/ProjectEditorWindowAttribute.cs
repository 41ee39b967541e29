namespace Namespace
{
    internal sealed class ProjectEditorWindowAttribute
    {
        internal static readonly ProjectEditorWindowAttribute parentLock;
    }
}
