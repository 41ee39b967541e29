namespace a
{
    internal sealed class AspectInvoker
    {
        internal static System.Windows.Forms.ListView.ColumnHeaderCollection ChangeCommand(System.Windows.Forms.ListView listView) => listView.Columns;
    }
}
