namespace Namespace
{
    internal sealed class ProcessInvoker
    {
        internal static readonly ProcessInvoker parentLock;
    }
}
