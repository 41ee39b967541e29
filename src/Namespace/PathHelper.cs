namespace Namespace
{
    internal sealed class PathHelper
    {
        internal static readonly PathHelper parentLock;
    }
}
