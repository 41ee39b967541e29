namespace a
{
    internal sealed class EmulatorTreeLineSite
    {
        internal static bool ChangeCommand(string s, ref decimal result) => decimal.TryParse(s, out result);
    }
}
