/*
 * Partial sealed class; this part declares only a static readonly field of its own type, with no
 * initializer here.
 */
namespace Namespace
{
    internal sealed partial class PluginDesigner
    {
        internal static readonly PluginDesigner parentLock;
    }
}
