namespace Namespace
{
    internal sealed class ProcessProviderLineSite
    {
        internal static readonly ProcessProviderLineSite parentLock;
    }
}
