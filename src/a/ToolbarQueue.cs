namespace a
{
    internal sealed class ToolbarQueue
    {
        internal static T[] ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.ToArray();
    }
}
