/*
 * Sealed class holding one static readonly field of its own type with no initializer.
 */
namespace Namespace
{
    internal sealed class PcitureScopeWindowAttribute
    {
        internal static readonly PcitureScopeWindowAttribute parentLock;
    }
}
