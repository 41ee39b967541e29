namespace a
{
    internal sealed class BitmapCollection
    {
        internal static string ChangeCommand(object arg0, object arg1) => string.Concat(arg0, arg1);
    }
}
