/*
 * Sealed class whose only member is a self-typed static field, left null.
 */
namespace Namespace
{
    internal sealed class PluginOptionsLineSite
    {
        internal static readonly PluginOptionsLineSite parentLock;
    }
}
