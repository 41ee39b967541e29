namespace Namespace
{
    internal sealed class PathTable
    {
        internal static readonly PathTable parentLock;
    }
}
