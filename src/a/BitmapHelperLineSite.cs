namespace a
{
    internal sealed class BitmapHelperLineSite
    {
        internal static string ChangeCommand(string value) => value.ToUpper();
    }
}
