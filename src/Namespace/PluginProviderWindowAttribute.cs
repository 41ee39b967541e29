namespace Namespace
{
    internal sealed class PluginProviderWindowAttribute
    {
        internal static readonly PluginProviderWindowAttribute parentLock;
    }
}
