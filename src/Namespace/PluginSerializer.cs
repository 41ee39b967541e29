/*
 * Declares a sealed class with a single static field of its own type, null by default.
 */
namespace Namespace
{
    internal sealed class PluginSerializer
    {
        internal static readonly PluginSerializer parentLock;
    }
}
