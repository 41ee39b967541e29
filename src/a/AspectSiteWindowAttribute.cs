namespace a
{
    internal sealed class AspectSiteWindowAttribute
    {
        internal static System.Drawing.Color ChangeCommand() => System.Drawing.Color.Red;
    }
}
