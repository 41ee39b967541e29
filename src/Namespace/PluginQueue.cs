namespace Namespace
{
    internal sealed class PluginQueue
    {
        internal static readonly PluginQueue parentLock;
    }
}
