namespace a
{
    internal sealed class TreeNodeDesignerWindowAttribute
    {
        internal static bool ChangeCommand<T>(ref System.Collections.Generic.List<T>.Enumerator enumerator) => enumerator.MoveNext();
    }
}
