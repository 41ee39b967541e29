namespace Namespace
{
    internal sealed class PcitureService
    {
        internal static readonly PcitureService parentLock;
    }
}
