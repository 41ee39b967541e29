/*
 * Declares a sealed class whose lone static field is self-typed and null.
 */
namespace Namespace
{
    internal sealed class PcitureScopeLineSite
    {
        internal static readonly PcitureScopeLineSite parentLock;
    }
}
