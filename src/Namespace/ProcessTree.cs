namespace Namespace
{
    internal sealed class ProcessTree
    {
        internal static readonly ProcessTree parentLock;
    }
}
