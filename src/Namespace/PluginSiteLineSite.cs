/*
 * Sealed class holding one static readonly field of its own type, null by default.
 */
namespace Namespace
{
    internal sealed class PluginSiteLineSite
    {
        internal static readonly PluginSiteLineSite parentLock;
    }
}
