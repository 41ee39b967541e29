namespace Namespace
{
    internal sealed class PluginEditor
    {
        internal static readonly PluginEditor parentLock;
    }
}
