namespace a
{
    internal sealed class DirectoryAttributeLineSite
    {
        internal static string ChangeCommand(string input, string pattern, string replacement) => System.Text.RegularExpressions.Regex.Replace(input, pattern, replacement);
    }
}
