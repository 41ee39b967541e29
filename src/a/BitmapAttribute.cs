namespace a
{
    internal sealed class BitmapAttribute
    {
        internal static int AddAspect(string text, char value) => text.IndexOf(value);

        internal static int ChangeCommand(string text, char value) => text.IndexOf(value);
    }
}
