namespace a
{
    internal sealed class BitmapLayoutLineSite
    {
        internal static System.Text.RegularExpressions.Regex ChangeCommand(string pattern) => new System.Text.RegularExpressions.Regex(pattern);
    }
}
