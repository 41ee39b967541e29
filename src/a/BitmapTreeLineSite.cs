namespace a
{
    internal sealed class BitmapTreeLineSite
    {
        internal static object ChangeCommand(System.UnhandledExceptionEventArgs args) => args.ExceptionObject;
    }
}
