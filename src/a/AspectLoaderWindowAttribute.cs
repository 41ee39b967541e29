namespace a
{
    internal sealed class AspectLoaderWindowAttribute
    {
        internal static int ChangeCommand(System.Windows.Forms.TableLayoutPanel table) => table.ColumnCount;
    }
}
