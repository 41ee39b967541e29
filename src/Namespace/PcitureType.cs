namespace Namespace
{
    internal sealed class PcitureType
    {
        internal static readonly PcitureType parentLock;
    }
}
