namespace Namespace
{
    internal sealed partial class PluginProviderWindowAttribute
    {
        internal static System.Action<ipbe.data.ActionSet> ChangeCommand(a.ToolbarManager manager) => manager.change;
    }
}
