namespace Namespace
{
    internal sealed class PluginScopeLineSite
    {
        internal static readonly PluginScopeLineSite parentLock;
    }
}
