namespace a
{
    internal sealed class TreeNodeTree
    {
        internal static void ChangeCommand(System.Windows.Forms.BindingSource bindingSource, object dataSource) => bindingSource.DataSource = dataSource;
    }
}
