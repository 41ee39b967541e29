namespace Namespace
{
    internal sealed class PathInvoker
    {
        internal static readonly PathInvoker parentLock;
    }
}
