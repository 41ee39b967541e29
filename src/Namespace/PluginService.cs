/*
 * Sealed class with one static readonly field of its own type, left unset.
 */
namespace Namespace
{
    internal sealed class PluginService
    {
        internal static readonly PluginService parentLock;
    }
}
