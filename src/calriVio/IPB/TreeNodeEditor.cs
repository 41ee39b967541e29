namespace calriVio.IPB
{
    internal sealed class TreeNodeEditor
    {
        internal static bool ChangeCommand(global::ipbe.presenter.FSBase item) => item.selected;
    }
}
