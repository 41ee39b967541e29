namespace Namespace
{
    internal sealed class PluginLoaderWindowAttribute
    {
        internal static readonly PluginLoaderWindowAttribute parentLock;
    }
}
