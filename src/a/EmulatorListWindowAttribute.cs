namespace a
{
    internal sealed class EmulatorListWindowAttribute
    {
        internal static void ChangeCommand<T>(System.Action<T> action, T value) => action(value);
    }
}
