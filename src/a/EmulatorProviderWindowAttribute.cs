namespace a
{
    internal sealed class EmulatorProviderWindowAttribute
    {
        internal static System.Drawing.Image ChangeCommand() => global::App.NodeLoader.error_big;
    }
}
