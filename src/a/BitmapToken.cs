namespace a
{
    internal sealed class BitmapToken
    {
        internal static void ChangeCommand(System.Windows.Forms.ListView listView, System.Windows.Forms.ImageList imageList) => listView.SmallImageList = imageList;
    }
}
