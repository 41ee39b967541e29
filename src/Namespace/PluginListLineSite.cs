/*
 * Sealed class with one static readonly self-typed field, null by default.
 */
namespace Namespace
{
    internal sealed class PluginListLineSite
    {
        internal static readonly PluginListLineSite parentLock;
    }
}
