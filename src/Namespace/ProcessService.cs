namespace Namespace
{
    internal sealed class ProcessService
    {
        internal static readonly ProcessService parentLock;
    }
}
