namespace a
{
    internal sealed class WindowManager
    {
        internal static int ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.Count;
    }
}
