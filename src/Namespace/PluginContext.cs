namespace Namespace
{
    internal sealed class PluginContext
    {
        internal static readonly PluginContext parentLock;
    }
}
