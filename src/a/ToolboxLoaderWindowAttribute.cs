namespace a
{
    internal sealed class ToolboxLoaderWindowAttribute
    {
        internal static T ChangeCommand<T>(ref System.Collections.Generic.List<T>.Enumerator enumerator) => enumerator.Current;
    }
}
