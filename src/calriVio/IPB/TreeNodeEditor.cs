namespace calriVio.IPB
{
    internal sealed class TreeNodeEditor
    {
        internal static bool ChangeCommand(ipbe.presenter.FSBase source) => source.selected;
    }
}
