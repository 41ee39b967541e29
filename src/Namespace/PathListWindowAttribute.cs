namespace Namespace
{
    internal sealed class PathListWindowAttribute
    {
        internal static readonly PathListWindowAttribute parentLock;
    }
}
