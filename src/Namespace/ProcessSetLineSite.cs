namespace Namespace
{
    internal sealed class ProcessSetLineSite
    {
        internal static readonly ProcessSetLineSite parentLock;
    }
}
