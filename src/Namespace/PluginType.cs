/*
 * Sealed class whose single static readonly field of its own type stays null.
 */
namespace Namespace
{
    internal sealed class PluginType
    {
        internal static readonly PluginType parentLock;
    }
}
