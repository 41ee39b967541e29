namespace Namespace
{
    internal sealed class PcitureStreamWindowAttribute
    {
        internal static readonly PcitureStreamWindowAttribute parentLock;
    }
}
