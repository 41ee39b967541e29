/*
 * Sealed class with a single self-typed static readonly field and no initializer.
 */
namespace Namespace
{
    internal sealed class PluginInvokerLineSite
    {
        internal static readonly PluginInvokerLineSite parentLock;
    }
}
