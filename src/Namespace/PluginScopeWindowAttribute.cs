/*
 * Sealed class carrying one self-typed static readonly field, never initialized.
 */
namespace Namespace
{
    internal sealed class PluginScopeWindowAttribute
    {
        internal static readonly PluginScopeWindowAttribute parentLock;
    }
}
