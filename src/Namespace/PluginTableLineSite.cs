namespace Namespace
{
    internal sealed class PluginTableLineSite
    {
        internal static readonly PluginTableLineSite parentLock;
    }
}
