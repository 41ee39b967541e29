/*
 * Sealed class whose one static readonly field of its own type stays null.
 */
namespace Namespace
{
    internal sealed class PluginLayoutLineSite
    {
        internal static readonly PluginLayoutLineSite parentLock;
    }
}
