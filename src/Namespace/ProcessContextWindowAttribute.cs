namespace Namespace
{
    internal sealed class ProcessContextWindowAttribute
    {
        internal static readonly ProcessContextWindowAttribute parentLock;
    }
}
