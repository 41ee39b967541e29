namespace a
{
    internal sealed class AssistantQueue
    {
        internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.Clear();
    }
}
