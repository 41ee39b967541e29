/*
 * Holds a single static readonly field of its own type with no initializer.
 */
namespace Namespace
{
    internal sealed class PluginSet
    {
        internal static readonly PluginSet parentLock;
    }
}
