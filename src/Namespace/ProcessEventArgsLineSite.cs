namespace Namespace
{
    internal sealed class ProcessEventArgsLineSite
    {
        internal static readonly ProcessEventArgsLineSite parentLock;
    }
}
