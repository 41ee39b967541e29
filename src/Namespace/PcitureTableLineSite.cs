namespace Namespace
{
    internal sealed class PcitureTableLineSite
    {
        internal static readonly PcitureTableLineSite parentLock;
    }
}
