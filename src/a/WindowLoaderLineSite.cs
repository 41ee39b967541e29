namespace a
{
    internal sealed class WindowLoaderLineSite
    {
        internal static int ChangeCommand(string text, string value) => text.IndexOf(value);
    }
}
