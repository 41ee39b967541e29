namespace Namespace
{
    internal sealed class PluginManager
    {
        internal static readonly PluginManager parentLock;
    }
}
