namespace Namespace
{
    internal sealed class ProcessQueue
    {
        internal static readonly ProcessQueue parentLock;
    }
}
