/*
 * Declares a sealed class with one uninitialized self-typed static field.
 */
namespace Namespace
{
    internal sealed class PluginTypeLineSite
    {
        internal static readonly PluginTypeLineSite parentLock;
    }
}
