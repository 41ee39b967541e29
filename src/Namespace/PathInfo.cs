namespace Namespace
{
    internal sealed class PathInfo
    {
        internal static readonly PathInfo parentLock;
    }
}
