/*
 * Sealed class with one static readonly field of its own type, which stays null.
 */
namespace Namespace
{
    internal sealed class PcitureDesignerLineSite
    {
        internal static readonly PcitureDesignerLineSite parentLock;
    }
}
