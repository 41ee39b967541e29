namespace a
{
    internal sealed class MenuOptions
    {
        internal static string ChangeCommand(string str0, string str1, string str2) => string.Concat(str0, str1, str2);
    }
}
