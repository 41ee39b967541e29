/*
 * Holds a lone uninitialized static field of its own type.
 */
namespace Namespace
{
    internal sealed class PluginLineSite
    {
        internal static readonly PluginLineSite parentLock;
    }
}
