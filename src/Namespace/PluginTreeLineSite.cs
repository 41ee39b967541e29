namespace Namespace
{
    internal sealed class PluginTreeLineSite
    {
        internal static readonly PluginTreeLineSite parentLock;
    }
}
