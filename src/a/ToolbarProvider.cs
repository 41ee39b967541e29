namespace a
{
    internal sealed class ToolbarProvider
    {
        internal static System.Drawing.Image ChangeCommand() => global::App.NodeLoader.warning_big;
    }
}
