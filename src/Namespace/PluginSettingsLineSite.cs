namespace Namespace
{
    internal sealed class PluginSettingsLineSite
    {
        internal static readonly PluginSettingsLineSite parentLock;
    }
}
