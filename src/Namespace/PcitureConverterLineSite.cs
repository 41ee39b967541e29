/*
 * Sealed class whose only static field is of its own type and never assigned here.
 */
namespace Namespace
{
    internal sealed class PcitureConverterLineSite
    {
        internal static readonly PcitureConverterLineSite parentLock;
    }
}
