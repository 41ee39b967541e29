namespace a
{
    internal sealed class MenuItemAttributeLineSite
    {
        internal static System.Globalization.CultureInfo ChangeCommand() => System.Globalization.CultureInfo.InvariantCulture;
    }
}
