/*
 * Sealed class with one self-typed static readonly field and no initializer.
 */
namespace Namespace
{
    internal sealed class PluginTokenLineSite
    {
        internal static readonly PluginTokenLineSite parentLock;
    }
}
