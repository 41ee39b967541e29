namespace a
{
    internal sealed class NetworkLoader
    {
        internal static void ChangeCommand(System.Windows.Forms.ListView.ListViewItemCollection items) => items.Clear();
    }
}
