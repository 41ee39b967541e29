/*
 * Sealed class whose lone self-typed static field stays null.
 */
namespace Namespace
{
    internal sealed class PluginDictionaryLineSite
    {
        internal static readonly PluginDictionaryLineSite parentLock;
    }
}
