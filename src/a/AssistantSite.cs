namespace a
{
    internal sealed class AssistantSite
    {
        internal static System.Collections.Generic.List<T>.Enumerator ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.GetEnumerator();
    }
}
