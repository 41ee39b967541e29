namespace Namespace
{
    internal sealed class PcitureLoader
    {
        internal static readonly PcitureLoader parentLock;
    }
}
