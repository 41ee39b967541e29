namespace Namespace
{
    internal sealed class PluginProviderLineSite
    {
        internal static readonly PluginProviderLineSite parentLock;
    }
}
