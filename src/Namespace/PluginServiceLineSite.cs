/*
 * Sealed class whose lone self-typed static readonly field nothing sets.
 */
namespace Namespace
{
    internal sealed class PluginServiceLineSite
    {
        internal static readonly PluginServiceLineSite parentLock;
    }
}
