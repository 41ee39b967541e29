/*
 * Sealed class carrying one self-typed static readonly field, left null.
 */
namespace Namespace
{
    internal sealed class PluginContextLineSite
    {
        internal static readonly PluginContextLineSite parentLock;
    }
}
