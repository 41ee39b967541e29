/*
 * Sealed class whose lone static field, never assigned, stays null.
 */
namespace ipbe.data
{
    internal sealed class AddinProviderLineSite
    {
        protected internal static readonly AddinProviderLineSite parentLock;
    }
}
