namespace a
{
    internal sealed class ToolbarDesigner
    {
        internal static int ChangeCommand(System.Windows.Forms.ComboBox.ObjectCollection items, object item) => items.Add(item);
    }
}
