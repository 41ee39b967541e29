namespace Namespace
{
    internal sealed class PluginInvoker
    {
        internal static readonly PluginInvoker parentLock;
    }
}
