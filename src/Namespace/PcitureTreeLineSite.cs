/*
 * Sealed class whose lone self-typed static field has no initializer.
 */
namespace Namespace
{
    internal sealed class PcitureTreeLineSite
    {
        internal static readonly PcitureTreeLineSite parentLock;
    }
}
