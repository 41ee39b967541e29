namespace a
{
    internal sealed class FileService
    {
        internal static void ChangeCommand(System.Windows.Forms.ListViewItem item, int imageIndex) => item.ImageIndex = imageIndex;
    }
}
