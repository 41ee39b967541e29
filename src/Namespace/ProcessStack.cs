namespace Namespace
{
    internal sealed class ProcessStack
    {
        internal static readonly ProcessStack parentLock;
    }
}
