namespace Namespace
{
    internal sealed class PluginSerializerLineSite
    {
        internal static readonly PluginSerializerLineSite parentLock;
    }
}
