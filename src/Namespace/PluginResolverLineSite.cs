/*
 * Holds one static readonly field of its own type, which stays null.
 */
namespace Namespace
{
    internal sealed class PluginResolverLineSite
    {
        internal static readonly PluginResolverLineSite parentLock;
    }
}
