namespace Namespace
{
    internal sealed class PathEventArgs
    {
        internal static readonly PathEventArgs parentLock;
    }
}
