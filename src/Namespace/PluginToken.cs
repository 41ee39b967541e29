namespace Namespace
{
    internal sealed class PluginToken
    {
        internal static readonly PluginToken parentLock;
    }
}
