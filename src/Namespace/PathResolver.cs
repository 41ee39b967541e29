namespace Namespace
{
    internal sealed class PathResolver
    {
        internal static readonly PathResolver parentLock;
    }
}
