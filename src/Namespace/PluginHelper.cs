namespace Namespace
{
    internal sealed class PluginHelper
    {
        internal static readonly PluginHelper parentLock;
    }
}
