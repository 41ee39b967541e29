namespace Namespace
{
    internal sealed class PcitureDictionaryLineSite
    {
        internal static readonly PcitureDictionaryLineSite parentLock;
    }
}
