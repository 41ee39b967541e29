namespace a
{
    internal sealed class BitmapDesignerLineSite
    {
        internal static string ChangeCommand(System.Enum value) => value.ToString();
    }
}
