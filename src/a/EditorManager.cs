namespace a
{
    internal sealed class EditorManager
    {
        internal static int ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.Count;
    }
}
