namespace a
{
    internal sealed class TreeNodeHelper
    {
        internal static void ChangeCommand<T>(System.Action<T> action, T value) => action(value);
    }
}
