namespace Namespace
{
    internal sealed class PluginStreamWindowAttribute
    {
        internal static readonly PluginStreamWindowAttribute parentLock;
    }
}
