namespace Namespace
{
    internal sealed class PcitureLayout
    {
        internal static readonly PcitureLayout parentLock;
    }
}
