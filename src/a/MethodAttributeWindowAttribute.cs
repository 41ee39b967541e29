namespace a
{
    internal sealed class MethodAttributeWindowAttribute
    {
        internal static System.Drawing.Image ChangeCommand() => global::App.NodeLoader.SupportPeople;
    }
}
