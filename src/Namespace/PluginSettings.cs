/*
 * Declares a sealed class whose only static field is self-typed and null.
 */
namespace Namespace
{
    internal sealed class PluginSettings
    {
        internal static readonly PluginSettings parentLock;
    }
}
