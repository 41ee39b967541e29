namespace Namespace
{
    internal sealed class PcitureFactoryLineSite
    {
        internal static readonly PcitureFactoryLineSite parentLock;
    }
}
