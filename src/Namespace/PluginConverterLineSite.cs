namespace Namespace
{
    internal sealed class PluginConverterLineSite
    {
        internal static readonly PluginConverterLineSite parentLock;
    }
}
