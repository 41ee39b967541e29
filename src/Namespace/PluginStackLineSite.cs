/*
 * Holds one uninitialized static readonly self-typed field.
 */
namespace Namespace
{
    internal sealed class PluginStackLineSite
    {
        internal static readonly PluginStackLineSite parentLock;
    }
}
