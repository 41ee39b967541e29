/*
 * Sealed class with one uninitialized self-typed static readonly field.
 */
namespace Namespace
{
    internal sealed class PluginEventArgsLineSite
    {
        internal static readonly PluginEventArgsLineSite parentLock;
    }
}
