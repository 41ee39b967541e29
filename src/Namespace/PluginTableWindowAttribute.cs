/*
 * Sealed class carrying one static readonly field of its own type, left unset.
 */
namespace Namespace
{
    internal sealed class PluginTableWindowAttribute
    {
        internal static readonly PluginTableWindowAttribute parentLock;
    }
}
