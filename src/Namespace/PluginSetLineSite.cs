/*
 * Sealed class with one uninitialized static field of its own type.
 */
namespace Namespace
{
    internal sealed class PluginSetLineSite
    {
        internal static readonly PluginSetLineSite parentLock;
    }
}
