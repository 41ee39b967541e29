namespace a
{
    internal sealed class DialogContext
    {
        internal static int ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.Count;
    }
}
