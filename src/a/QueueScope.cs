namespace a
{
    internal sealed class QueueScope
    {
        internal static T ChangeCommand<T>(System.Collections.Generic.List<T> list, int index) => list[index];
    }
}
