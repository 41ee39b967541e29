namespace Namespace
{
    internal sealed class PathLoader
    {
        internal static readonly PathLoader parentLock;
    }
}
