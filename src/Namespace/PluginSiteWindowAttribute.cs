/*
 * Sealed class with a single self-typed static readonly field, never assigned here.
 */
namespace Namespace
{
    internal sealed class PluginSiteWindowAttribute
    {
        internal static readonly PluginSiteWindowAttribute parentLock;
    }
}
