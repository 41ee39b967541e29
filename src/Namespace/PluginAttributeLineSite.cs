/*
 * Sealed class whose only member is a self-typed static field with no initializer.
 */
namespace Namespace
{
    internal sealed class PluginAttributeLineSite
    {
        internal static readonly PluginAttributeLineSite parentLock;
    }
}
