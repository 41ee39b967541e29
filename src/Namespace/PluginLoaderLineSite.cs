/*
 * Declares a sealed class whose single static field nothing initializes.
 */
namespace Namespace
{
    internal sealed class PluginLoaderLineSite
    {
        internal static readonly PluginLoaderLineSite parentLock;
    }
}
