namespace Namespace
{
    internal sealed class PathContext
    {
        internal static readonly PathContext parentLock;
    }
}
