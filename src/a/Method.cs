namespace a
{
    internal sealed class Method
    {
        internal static System.Windows.Forms.ImageList.ImageCollection ChangeCommand(System.Windows.Forms.ImageList imageList) => imageList.Images;
    }
}
