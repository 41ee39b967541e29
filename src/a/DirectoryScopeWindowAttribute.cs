namespace a
{
    internal sealed class DirectoryScopeWindowAttribute
    {
        internal static long ChangeCommand(string s, System.Globalization.NumberStyles style) => long.Parse(s, style);
    }
}
