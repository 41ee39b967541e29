/*
 * Holds a single uninitialized static readonly field of its own type.
 */
namespace Namespace
{
    internal sealed class PluginAttribute
    {
        internal static readonly PluginAttribute parentLock;
    }
}
