namespace Namespace
{
    internal sealed class ProcessHelper
    {
        internal static readonly ProcessHelper parentLock;
    }
}
