namespace a
{
    internal sealed class ToolbarEditor
    {
        internal static void ChangeCommand(System.Windows.Forms.ListView listView, System.Windows.Forms.ColumnHeaderStyle style) => listView.HeaderStyle = style;
    }
}
