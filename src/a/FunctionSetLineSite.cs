namespace a
{
    internal sealed class FunctionSetLineSite
    {
        internal static System.Drawing.Color ChangeCommand(int alpha, int red, int green, int blue) => System.Drawing.Color.FromArgb(alpha, red, green, blue);
    }
}
