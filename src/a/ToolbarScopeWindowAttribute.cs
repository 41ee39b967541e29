namespace a
{
    internal sealed class ToolbarScopeWindowAttribute
    {
        internal static void ChangeCommand<T>(System.Action<T> action, T value) => action(value);
    }
}
