namespace Namespace
{
    internal sealed class PathManager
    {
        internal static readonly PathManager parentLock;
    }
}
