/*
 * Sealed class with one uninitialized static readonly field of its own type.
 */
namespace Namespace
{
    internal sealed class PluginQueueLineSite
    {
        internal static readonly PluginQueueLineSite parentLock;
    }
}
