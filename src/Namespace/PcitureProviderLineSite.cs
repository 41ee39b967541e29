/*
 * Sealed class with two static readonly fields of its own type, neither initialized.
 */
namespace Namespace
{
    internal sealed class PcitureProviderLineSite
    {
        internal static readonly PcitureProviderLineSite parentLock;
        internal static readonly PcitureProviderLineSite outputList;
    }
}
