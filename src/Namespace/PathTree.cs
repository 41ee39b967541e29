namespace Namespace
{
    internal sealed class PathTree
    {
        internal static readonly PathTree parentLock;
    }
}
