namespace a
{
    internal sealed class TreeNodeSetWindowAttribute
    {
        internal static SolutionSite ChangeCommand(ToolbarManager manager) => manager.activateOffline;
    }
}
