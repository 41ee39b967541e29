namespace a
{
    internal sealed class WindowAttributeLineSite
    {
        internal static string ChangeCommand(System.Globalization.TextInfo textInfo, string text) => textInfo.ToTitleCase(text);
    }
}
