namespace Namespace
{
    internal sealed class PluginEventArgs
    {
        internal static readonly PluginEventArgs parentLock;
    }
}
