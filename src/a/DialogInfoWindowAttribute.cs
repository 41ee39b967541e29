namespace a
{
    internal sealed class DialogInfoWindowAttribute
    {
        internal static System.Drawing.Image ChangeCommand() => global::App.NodeLoader.terms_big;
    }
}
