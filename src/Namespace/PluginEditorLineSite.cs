/*
 * Holds one static readonly field of its own type with no initializer.
 */
namespace Namespace
{
    internal sealed class PluginEditorLineSite
    {
        internal static readonly PluginEditorLineSite parentLock;
    }
}
