namespace Namespace
{
    internal sealed class ProcessStreamLineSite
    {
        internal static readonly ProcessStreamLineSite parentLock;
    }
}
