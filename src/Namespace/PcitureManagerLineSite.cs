namespace Namespace
{
    internal sealed class PcitureManagerLineSite
    {
        internal static readonly PcitureManagerLineSite parentLock;
    }
}
