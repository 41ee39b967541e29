/*
 * Declares a sealed class whose only static field is of its own type and null.
 */
namespace Namespace
{
    internal sealed class PluginFactory
    {
        internal static readonly PluginFactory parentLock;
    }
}
