/*
 * Sealed class with a lone static readonly field of its own type that stays null.
 */
namespace Namespace
{
    internal sealed class PluginStreamLineSite
    {
        internal static readonly PluginStreamLineSite parentLock;
    }
}
