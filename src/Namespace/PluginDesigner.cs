namespace Namespace
{
    internal sealed class PluginDesigner
    {
        internal static readonly PluginDesigner parentLock;
    }
}
