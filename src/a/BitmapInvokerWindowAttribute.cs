namespace a
{
    internal sealed class BitmapInvokerWindowAttribute
    {
        internal static System.Drawing.Image ChangeCommand() => global::App.NodeLoader.terms_big;
    }
}
