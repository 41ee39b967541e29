/*
 * Sealed class whose one static field of its own type has no initializer.
 */
namespace Namespace
{
    internal sealed class PluginStack
    {
        internal static readonly PluginStack parentLock;
    }
}
