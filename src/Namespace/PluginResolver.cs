/*
 * Sealed class whose single self-typed static field has no initializer.
 */
namespace Namespace
{
    internal sealed class PluginResolver
    {
        internal static readonly PluginResolver parentLock;
    }
}
