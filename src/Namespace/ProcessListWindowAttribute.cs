namespace Namespace
{
    internal sealed class ProcessListWindowAttribute
    {
        internal static readonly ProcessListWindowAttribute parentLock;
    }
}
