namespace Namespace
{
    internal sealed class PathService
    {
        internal static readonly PathService parentLock;
    }
}
