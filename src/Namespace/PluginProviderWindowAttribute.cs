/*
 * Partial sealed class; this part adds a single static readonly field of its own type.
 */
namespace Namespace
{
    internal sealed partial class PluginProviderWindowAttribute
    {
        internal static readonly PluginProviderWindowAttribute parentLock;
    }
}
