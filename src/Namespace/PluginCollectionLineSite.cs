/*
 * Declares a sealed class whose single static field nothing initializes.
 */
namespace Namespace
{
    internal sealed class PluginCollectionLineSite
    {
        internal static readonly PluginCollectionLineSite parentLock;
    }
}
