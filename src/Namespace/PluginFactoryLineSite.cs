namespace Namespace
{
    internal sealed class PluginFactoryLineSite
    {
        internal static readonly PluginFactoryLineSite parentLock;
    }
}
