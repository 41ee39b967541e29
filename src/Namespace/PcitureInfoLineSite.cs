namespace Namespace
{
    internal sealed class PcitureInfoLineSite
    {
        internal static readonly PcitureInfoLineSite parentLock;
    }
}
